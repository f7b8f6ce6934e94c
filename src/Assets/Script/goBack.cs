using UnityEngine;

public class goBack : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Escape is Android's back key. Application.Quit does nothing in the editor.
		if(Input.GetKey(KeyCode.Escape))
		{
			if(GameManager.Instance.getIsOpenEffectSound())
			{
				clickSound.Instance.play();
			}
			Application.Quit();
		}
	}

}
