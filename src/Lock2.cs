/*
 * Steps the second combination wheel one digit each second while entered, keeping its digit in
 * Globals.onArrow2. It checks the shared four-digit combination against 4-9-3-3 and shows the
 * escape time when it matches.
 */
using UnityEngine;
using UnityEngine.UI;
public class Lock2 : MonoBehaviour
{
    public bool onNumbers;
    public float Timer;
    public int spinValue = -36;
    public GameObject numRow2;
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
                numRow2.transform.Rotate(Vector3.up * spinValue);
                if (Globals.onArrow2 <= 8)
                {
                    Globals.onArrow2 ++;
                    // The check runs only after an increment and not on the wrap to 0, so the
                    // combination completes on the step that lands this digit on 9.
                    if ((Globals.onArrow1 == 4 && Globals.onArrow2 == 9 && Globals.onArrow3 == 3 && Globals.onArrow4 == 3) )
                    {
                        timeText.SetActive(!timeText.activeInHierarchy);
                        Globals.timerOn = !timeText.activeInHierarchy;
                        // Seconds are not padded: for example, seconds of 125 gives minutes 2 and
                        // the text 2:5.
                        winText.text = "You got the key and escaped the room in " + Globals.minutes + ":" + Globals.seconds % 60 + " !";
                    }
                }
                else
                {
                    Globals.onArrow2 = 0;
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
