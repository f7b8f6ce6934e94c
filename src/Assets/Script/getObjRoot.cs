using UnityEngine;

public class getObjRoot : MonoBehaviour {
	public GameObject rootObj;
	public GameObject image;
	public GameObject zhadan;
	public static getObjRoot instance = null;
	// Use this for initialization
	void Start () {
	
	}

	void Awake()
	{

		// The last Awake wins, so instance points to the newest component.
		instance = this;
	}


	// Update is called once per frame
	void Update () {
	
	}
}
