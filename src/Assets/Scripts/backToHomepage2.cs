using UnityEngine;

public class backToHomepage2 : MonoBehaviour {
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}

	private void OnClick() {
		// Returns to homePage2 without a click sound.
		Application.LoadLevel("homePage2");
	}
}
