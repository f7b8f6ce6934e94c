using UnityEngine;

public class zantingTuichu : MonoBehaviour {

	public GameObject scene;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		// timeScale survives scene loads, so normal time is restored before leaving.
		Time.timeScale = 1;
		soundManager.instance.playOnclickSound();
		GameManager.Instance.setLevelJinbiShuliangTo0();
 		Application.LoadLevel(scene.name);

	}
}
