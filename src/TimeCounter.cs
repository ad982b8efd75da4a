using UnityEngine;
using UnityEngine.UI;

public class TimeCounter : MonoBehaviour
{
    public Text timeCounted;
    public float Timer;
    // Use this for initialization
    void Start()
    {

        timeCounted.text = "Time: " + 0.ToString();
        Globals.timerOn = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Counts from the room's start, when Start sets Globals.timerOn. When it is cleared, the
        // count freezes.
        if (Globals.timerOn == true)
        {
            Timer += Time.deltaTime;
            // Example: Timer 125.7 gives seconds 125 and minutes 2, shown as "2:5".
            Globals.seconds = Mathf.FloorToInt(Timer);
            Globals.minutes = Mathf.FloorToInt(Globals.seconds / 60);
            timeCounted.text = "Time: " + Globals.minutes + ":" + Globals.seconds % 60;
        }
    }

}
