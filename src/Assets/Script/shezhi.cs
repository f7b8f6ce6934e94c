using UnityEngine;

public class shezhi : MonoBehaviour {

	public GameObject shezhiPage;
	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	void OnClick()
	{
		pageManager.instance.closeAllPage(shezhiPage);
		pageManager.instance.showHomePage();
		// Colliders and labels are switched off here. The close-page tween turns them back on.
		pageManager.instance.closeAllCollider();
		pageManager.instance.closeAllWenzi();
	}
}
