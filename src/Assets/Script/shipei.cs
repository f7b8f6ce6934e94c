using UnityEngine;

public class shipei : MonoBehaviour {

	public Camera mainCamera;
	// Use this for initialization
	void Start () {
		mainCamera = Camera.mainCamera;
		// A fixed aspect replaces the screen's own, so the framing is the same on every device.
		mainCamera.aspect = 0.568f;
	}

	// Update is called once per frame
	void Update () {

	}
}
