using UnityEngine;

public class buttonTest3 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Click handler with no effect.
	/// </summary>
	private void OnClick()
	{
	}
}
