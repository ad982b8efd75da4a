/*
 * After staying entered for over three seconds, moves teleportCamera to x -60 and z 68 at
 * teleportPlace's height. Only teleportPlace's y changes where the camera lands.
 */
using UnityEngine;
public class TeleportCube : MonoBehaviour
{
    public bool onCube;
    public float Timer;
    public GameObject teleportCamera;
    public GameObject teleportPlace;
    void Start()
    {
    }

    void Update()
    {
        if (onCube == true)
        {
            Timer += Time.deltaTime;
            if (Timer > 3)
            {
                Timer = 0;
                teleportCamera.transform.position = new Vector3(-60, teleportPlace.transform.position.y, 68);
            }
        }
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
