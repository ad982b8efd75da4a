/*
 * Turns doorToRight by spinValue degrees about its up axis each time it stays entered for over
 * three seconds. With -180 it turns the opposite way to LeftDoor, and leaving resets the count.
 */
using UnityEngine;
public class RightDoor : MonoBehaviour
{
    public GameObject doorToRight;
    public float timer = 0;
    public bool onRightDoor = false;
    public float spinValue = -180;
    void Start()
    {

    }

    void Update()
    {
        if(onRightDoor == true)
        {
            timer += Time.deltaTime;
            if(timer > 3)
            {
                doorToRight.transform.Rotate(Vector3.up * spinValue);
                timer = 0;
            }
        }
    }

    public void onEnter()
    {
        onRightDoor = true;
    }
    public void onExit()
    {
        onRightDoor = false;
        timer = 0;
    }
}
