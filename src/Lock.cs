/*
 * After the lock stays entered for over three seconds, moves teleportCamera to the fixed point
 * (-60, 64, 68). It repeats every further three seconds, and leaving resets the count.
 */
using UnityEngine;
public class Lock : MonoBehaviour
{
    public bool onLock;
    public float Timer;
    public GameObject teleportCamera;
    void Start()
    {

    }

    void Update()
    {
        if (onLock == true)
        {
            Timer += Time.deltaTime;
            if (Timer > 3)
            {
                Timer = 0;

                teleportCamera.transform.position = new Vector3(-60, 64, 68); 
            }
        }
    }

    public void OnEnter()
    {
        onLock = true;
        Debug.Log("123");
    }

    public void OnExit()
    {
        onLock = false;
        Timer = 0;
    }
}
