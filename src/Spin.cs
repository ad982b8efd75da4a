/*
 * Rotates this object continuously about the world up axis at spinValue degrees per second. While
 * it is entered, every two seconds it reverses direction and jumps between two fixed points.
 */
using UnityEngine;
public class Spin : MonoBehaviour
{

    public bool onCube;
    public float Timer;
    public float spinValue = 90;
    public int positionNum = 0;
    void Start()
    {

    }


    void Update()
    {
        transform.Rotate(Vector3.up * spinValue * Time.deltaTime, Space.World);
        if (onCube == true)
        {
            Timer += Time.deltaTime;
            if (Timer > 2)
            {
                spinValue = -spinValue;
                Timer = 0;
                // positionNum runs 1, 2 and back to 0, so the object alternates between (0,2,-3)
                // on step 1 and (0,2,3) on step 2.
                positionNum++;
                if (positionNum == 1)
                {
                    transform.position = new Vector3 (0,2,-3);
                }
                else
                    if (positionNum == 2)
                    {
                        transform.position = new Vector3(0, 2, 3);
                        positionNum = 0;
                    }
            }
        }
    }

    public void flipSpin()
    {

        // Reverses direction independently of the entered timer, with the same effect as each
        // two-second step.
        spinValue = -spinValue;
    }
    public void OnEnter()
    {
        onCube = true;
    }

    public void OnExit()
    {
        onCube = false;
        Timer = 0;
    }
}
