using UnityEngine;

public class setInActive : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// These are private, so they are reachable only by name, for example through SendMessage or an
	/// animation event.
	/// </summary>
	void playTimeSound()
	{
		soundManager.instance.playZanTingSound();
	}
	void stopTimeSound()
	{
		soundManager.instance.stopZanTingSound();
	}
}
