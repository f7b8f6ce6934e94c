/*
 * Adds 2000 to the combined jinBi total, splits it at random between the two values, greys out and
 * disables this button, and clears the hero flag.
 */
using UnityEngine;

public class getHeroRenWu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{
		soundManager.instance.playOnclickSound();
		int jinBiTemp=GameManager.Instance.getJinBi1()+GameManager.Instance.getJinBi2()+2000; 
		GameManager.Instance.setJinBi1(Random.Range(0,jinBiTemp));
		// The second value is whatever remains after the first, so both stay non-negative and
		// their sum rises by exactly 2000.
		GameManager.Instance.setJinBi2(jinBiTemp-GameManager.Instance.getJinBi1());
		
		this.gameObject.GetComponent<Collider>().enabled=false;
		//显示灰色，表明不可以用了
		this.gameObject.GetComponent<SpriteRenderer>().color=new Vector4(0.6f,0.6f,0.6f,1f);

		GameManager.Instance.setHeroSJOK(false);
	}

}
