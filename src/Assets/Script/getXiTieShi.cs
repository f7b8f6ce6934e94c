using UnityEngine;

public class getXiTieShi : MonoBehaviour {
	public GameObject[] xiJinBiSetup;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter2D( Collider2D obj)
	{
		if(obj.name=="xitieshi")
		{
			// xiJinBiSetup must hold at least two entries.
			xiJinBiSetup[0].gameObject.SetActive(true);
			xiJinBiSetup[1].gameObject.SetActive(true);
			obj.renderer.enabled=false;
			obj.collider2D.enabled=false;
			// The coroutine runs on this object, so deactivating it stops the timer.
			StartCoroutine(propXiTieShiTimeSet.Instance.waitingToStop());
		}
	}
}
