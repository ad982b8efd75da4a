/*
 * Moves teleportObject onto teleportPlace's x and z at a fixed height of 3. This happens once it
 * stays entered for over two seconds and again every two seconds after; leaving resets the count.
 */
using UnityEngine;
public class Teleport : MonoBehaviour
{
    public bool onPlane;
    public float Timer;
    public GameObject teleportObject;
    public GameObject teleportPlace;
    void Start()
    {

    }

    void Update()
    {
        if (onPlane == true)
        {
            Timer += Time.deltaTime;
            if (Timer > 2)
            {
                Timer = 0;
                teleportObject.transform.position = new Vector3 (teleportPlace.transform.position.x, 3, teleportPlace.transform.position.z ); 
            }
        }
    }

    public void OnEnter()
    {
        onPlane = true;
    }

    public void OnExit()
    {
        onPlane = false;
        Timer = 0;
    }
}
