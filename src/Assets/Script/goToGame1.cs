using UnityEngine;
using System.Collections;

public class goToGame1 : MonoBehaviour {
	public GameObject startLevel;
	public GameObject xumu;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{

		xumu.SetActive(true);
		StartCoroutine(levelActive());
	}


	public IEnumerator levelActive()
	{
		// startLevel appears 0.2 scaled seconds after xumu, so it never appears while timeScale is
		// 0.
		yield return new WaitForSeconds(0.2f);
		startLevel.SetActive(true);
	}
}
