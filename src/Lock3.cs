/*
 * Steps the third combination wheel one digit each second while entered, storing the digit in
 * Globals.onArrow3. When the shared digits read 4-9-3-3, it toggles the timer display and writes
 * the win text.
 */
using UnityEngine;
using UnityEngine.UI;
public class Lock3 : MonoBehaviour
{
    public bool onNumbers;
    public float Timer;
    public int spinValue = -36;
    public GameObject numRow3;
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
                numRow3.transform.Rotate(Vector3.up * spinValue);
                // Keeps the digit in 0 to 9. At 9 the next step resets it to 0 while the row still
                // turns another -36 degrees, completing 360.
                if (Globals.onArrow3 <= 8)
                {
                    Globals.onArrow3 ++;
                    if ((Globals.onArrow1 == 4 && Globals.onArrow2 == 9 && Globals.onArrow3 == 3 && Globals.onArrow4 == 3) )
                    {
                        timeText.SetActive(!timeText.activeInHierarchy);
                        Globals.timerOn = !timeText.activeInHierarchy;
                        // Minutes come from Globals.minutes and the remainder from seconds % 60;
                        // for example, 61 seconds shows 1:1.
                        winText.text = "You got the key and escaped the room in " + Globals.minutes + ":" + Globals.seconds % 60 + " !";
                    }
                }
                else
                {
                    Globals.onArrow3 = 0;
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
