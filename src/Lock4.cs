/*
 * Steps the fourth combination wheel one digit each second while entered, keeping the digit in
 * Globals.onArrow4. Like the other three locks, it declares the escape when all four shared digits
 * read 4-9-3-3.
 */
using UnityEngine;
using UnityEngine.UI;
public class Lock4 : MonoBehaviour
{
    public bool onNumbers;
    public float Timer;
    public int spinValue = -36;
    public GameObject numRow4;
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
                numRow4.transform.Rotate(Vector3.up * spinValue);
                // A digit of 8 or less is incremented and then checked. At 9 it is reset to 0
                // instead, so 3 is reached again after four more steps.
                if (Globals.onArrow4 <= 8)
                {
                    Globals.onArrow4 ++;
                    if ((Globals.onArrow1 == 4 && Globals.onArrow2 == 9 && Globals.onArrow3 == 3 && Globals.onArrow4 == 3) )
                    {
                        timeText.SetActive(!timeText.activeInHierarchy);
                        // Timer visibility and Globals.timerOn change together, with timerOn set
                        // opposite to whether timeText is now shown.
                        Globals.timerOn = !timeText.activeInHierarchy;
                        winText.text = "You got the key and escaped the room in " + Globals.minutes + ":" + Globals.seconds % 60 + " !";
                    }
                }
                else
                {
                    Globals.onArrow4 = 0;
                } 
            }
        }
    }
    public void OnEnter()
    {
        onNumbers = true;
    }

    public void OnExit()
    {
        onNumbers = false;
        Timer = 0;
    }

}
