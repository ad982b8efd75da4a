/*
 * Turns doorToLeft by spinValue degrees about its up axis each time it stays entered, between
 * onEnter and onExit, for over three seconds. With 180, two triggers bring it back to where it
 * started.
 */
using UnityEngine;
public class LeftDoor : MonoBehaviour
{
    public GameObject doorToLeft;
    public float timer = 0;
    public bool onLeftDoor = false;
    public float  spinValue = 180;
    void Start()
    {

    }

    void Update()
    {
        if(onLeftDoor == true)
        {
            timer += Time.deltaTime;
            if(timer > 3)
            {
                doorToLeft.transform.Rotate(Vector3.up * spinValue);
                timer = 0;
            }
        }
    }

    public void onEnter()
    {
        onLeftDoor = true;
    }
    public void onExit()
    {
        onLeftDoor = false;
        timer = 0;
    }
}
