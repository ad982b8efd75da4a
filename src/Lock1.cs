/*
 * Steps the first combination wheel one digit each second while entered and stores the digit in
 * Globals.onArrow1. All four Lock scripts read the same four digits, so whichever wheel completes
 * 4-9-3-3 shows the win message.
 */
using UnityEngine;
using UnityEngine.UI;
public class Lock1 : MonoBehaviour
{
    public bool onNumbers;
    public float Timer;
    public int spinValue = -36;
    public GameObject numRow1;
    public GameObject timeText;
    public Text winText;
    void Start()
    {
        winText.text = string.Empty;
    }
    void Update()
    {
        if (onNumbers == true)
        {
            Timer += Time.deltaTime;
            if (Timer > 1)
            {
                Timer = 0;
                numRow1.transform.Rotate(Vector3.up * spinValue);
                // Digits run from 0 to 9. From 9 the next step wraps to 0, and ten steps of -36
                // degrees make one full turn.
                if (Globals.onArrow1 <= 8)
                {
                    Globals.onArrow1 ++;
                    if (Globals.onArrow1 == 4 && Globals.onArrow2 == 9 && Globals.onArrow3 == 3 && Globals.onArrow4 == 3 )
                    {
                        timeText.SetActive(!timeText.activeInHierarchy);
                        // Sets timerOn to the opposite of timeText's new visibility; TimeCounter
                        // reads this flag to decide whether to keep counting.
                        Globals.timerOn = !timeText.activeInHierarchy;
                        winText.text = "You got the key and escaped the room in " + Globals.minutes + ":" + Globals.seconds % 60 + " !";
                    }
                }
                else
                {
                    Globals.onArrow1 = 0;
                }
            }
        }
    }
    public void OnEnter()
    {
        onNumbers = true;
        Debug.Log("YES !!!");
    }

    public void OnExit()
    {
        onNumbers = false;
        Timer = 0;
        Debug.Log("NO !!!");
    }
}
