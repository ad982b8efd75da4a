/*
 * Flips Globals.dizzy each time the pills stay entered for over three seconds, then shows or hides
 * dizzyObject to match the new flag. Leaving resets the count.
 */
using UnityEngine;
public class Pills : MonoBehaviour
{
    public bool onPills = false;
    public float Timer;
    public GameObject pills;
    public GameObject dizzyObject;
    void Start()
    {

    }

    void Update()
    {
        if (onPills == true)
        {
            Timer += Time.deltaTime;
            if (Timer > 3)
            {
                Timer = 0;
                // The flag lives in Globals, so every Pills instance toggles the same shared
                // state.
                Globals.dizzy = !Globals.dizzy;
                if (Globals.dizzy == true)
                {
                    dizzyObject.SetActive(true);
                }
                else
                {
                    dizzyObject.SetActive(false);
                }

            }
        }
    }

    public void OnEnter()
    {
        onPills = true;
    }

    public void OnExit()
    {
        onPills = false;
        Timer = 0;
    }
}
