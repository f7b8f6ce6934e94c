/*
 * Plays one randomly chosen clip from otherClip at this object's position. Other code reaches it
 * through the static Instance, which finds the scene's clickSound on first use and caches it.
 */
using UnityEngine;

public class clickSound : MonoBehaviour
{
    public AudioClip[] otherClip;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    private static clickSound myInstance;
    public static clickSound Instance
    {
        get
        {
            if (myInstance == null)
            {
                myInstance = FindObjectOfType(typeof(clickSound)) as clickSound;
            }
            return myInstance;
        }
    }

    public void play()
    {
        // Random.Range excludes otherClip.Length, so each clip can be chosen, and an empty
        // otherClip makes the index throw.
        AudioSource.PlayClipAtPoint(otherClip[Random.Range(0, otherClip.Length)], transform.position);
    }
}
