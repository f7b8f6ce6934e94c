using UnityEngine;

public class gotoScene : MonoBehaviour {
	/// <summary>
	/// Only its name is used, which must match a scene in the build.
	/// </summary>
	public GameObject scene;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void nextScene(){
		Application.LoadLevel (scene.name);
	}
}
