/*
 * On start, shows yindaoRoot only when level 1 is selected, and otherwise activates every
 * levelObjs entry instead. A click on this object hides yindaoRoot and activates those entries.
 */
using UnityEngine;

public class yindaoSetup : MonoBehaviour {

	public GameObject[] levelObjs;
	public GameObject yindaoRoot;
	// Use this for initialization
	void Start () 
	{
		if(GameManager.Instance.getSelectLevel() == 1)
		{
			yindaoRoot.SetActive(true);
		}
		else
		{
			foreach(GameObject levelObj in levelObjs)
			{
				levelObj.SetActive(true);
				yindaoRoot.SetActive(false);
			}
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	void OnMouseDown()
	{
		soundManager.instance.playOnclickSound();
		yindaoRoot.SetActive(false);
		foreach(GameObject levelObj in levelObjs)
		{
			levelObj.SetActive(true);
		}
	}
}
