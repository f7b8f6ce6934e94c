using UnityEngine;

public class randomPlayLevelMusic : MonoBehaviour {

	public AudioClip[] allMusic;
	
	// Use this for initialization
	void Start () 
	{
		// The integer Random.Range excludes its upper bound, so any index drawn is valid. An empty
		// array throws here.
		gameObject.GetComponent<AudioSource>().clip = allMusic[Random.Range(0,allMusic.Length)];
		gameObject.GetComponent<AudioSource>().Play();
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
