using UnityEngine;

public class restartLeve4 : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

    /// <summary>
    /// The click sound plays before the load, and only when effect sounds are on.
    /// </summary>
    void OnClick()
    {
		if(GameManager.Instance.getIsOpenEffectSound() == true)
		{
			clickSound.Instance.play();
		}
        Application.LoadLevel("level4");
    }
}
