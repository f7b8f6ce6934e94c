using UnityEngine;

public class showDonghua : MonoBehaviour {

	public GameObject donghua;
    // Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
    void showDonghuaNow()
    {

		// Levels up to 3 show the animation, and later levels go straight to the home scene.
		if(GameManager.Instance.getNowLevel() <= 3)
		{
			donghua.SetActive(true);
		}
		else
		{
			Application.LoadLevel("home");
		}
    }
}
