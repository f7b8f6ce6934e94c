using UnityEngine;

public class restart : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

    /// <summary>
    /// Called by the UI click message. It reloads the game scene and plays no click sound.
    /// </summary>
    void OnClick()
    {
        Application.LoadLevel("game");
    }
}
