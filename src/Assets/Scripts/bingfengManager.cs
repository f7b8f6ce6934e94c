/*
 * Counts trigger contacts from colliders tagged diRen, playing a sound for each one. Shortly after
 * the fourth contact, it deactivates its own object.
 */
using UnityEngine;

public class bingfengManager : MonoBehaviour
{
    /// <summary>
    /// Static, so every bingfengManager shares one count, and each instance's Start sets it back to
    /// 0.
    /// </summary>
    private static int counter;

    // Use this for initialization
	void Start ()
	{
	    counter = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    private void OnTriggerEnter2D(Collider2D obj)
    {
        if (obj.tag=="diRen")
        {
            soundManager.instance.play5bingSound();
            counter ++;
            if (counter == 4)
            {
                counter = 0;
                // On the fourth hit the count restarts at 0, and xiaoshi deactivates the object
                // 0.1 seconds later.
                Invoke("xiaoshi",0.1f);
            }
        }
    }

    private void xiaoshi()
    {
        gameObject.SetActive(false);
    }
}
