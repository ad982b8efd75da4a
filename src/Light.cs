/*
 * Toggles the lamp on or off each time the switch stays entered for over three seconds. It copies
 * the lamp's new state into Globals.lightOn so other scripts can read it.
 */
using UnityEngine;
public class Light : MonoBehaviour
{
    public bool onSwitch;
    public float Timer;

    public GameObject lampSwither;
    public GameObject lamp;
    void Start()
    {

    }

    void Update()
    {
        if (onSwitch == true)
        {
            Timer += Time.deltaTime;
            if (Timer > 3)
            {
                Timer = 0;  
               lamp.SetActive(!lamp.activeInHierarchy);
                Globals.lightOn = lamp.activeInHierarchy;
            }
        }
    }

    public void OnEnter()
    {
        onSwitch = true;
    }

    public void OnExit()
    {
        onSwitch = false;
    }
}
