using UnityEngine;

public class level1Start : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    void OnClick()
    {
        if (GameManager.Instance.getIsOpenEffectSound()) {
            clickSound.Instance.play();
        }
        // The scene "level1" must be listed in the build settings.
        Application.LoadLevel("level1");
    }
}
