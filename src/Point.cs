/*
 * Hides pointToCollect once it has stayed entered for over three seconds. Leaving earlier resets
 * the count, so a partial wait is lost.
 */
using UnityEngine;
public class Point : MonoBehaviour
{
    public GameObject pointToCollect;
    public float timer = 0;
    public bool onPoint = false;

	void Start () 
	{
	}
	
	void Update ()
    {
        if (onPoint == true)
        {
            timer += Time.deltaTime;
            if (timer > 3)
            {
                pointToCollect.SetActive(false);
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
        timer = 0 ;
    }
}
