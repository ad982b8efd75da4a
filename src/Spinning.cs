/*
 * Spins capsule about the world up axis at speed degrees per second, whether or not it is entered.
 * It hides the capsule once it has stayed entered for over three seconds, and leaving resets the
 * count.
 */
using UnityEngine;
public class Spinning : MonoBehaviour
{
    public GameObject capsule;
    public bool onPoint;
    public float timer;
    public float speed = 100;
    void Start()
    {

    }

    void Update()
    {
        capsule.transform.Rotate(Vector3.up * Time.deltaTime * speed, Space.World);
        if (onPoint == true)
        {
            timer += Time.deltaTime;
            if (timer > 3)
            {
                capsule.SetActive(false);
                timer = 0;
            }
        }
    }
    public void onEnter()
    {
        onPoint = true;
    }

    public void onExit()
    {
        onPoint = false;
        timer = 0;
    }
}
