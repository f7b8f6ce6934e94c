using UnityEngine;

public class backHome : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Escape returns to the home scene on every frame it is held.
		if(Input.GetKey (KeyCode.Escape)){
			Application.LoadLevel("home");
		}
	}
}
