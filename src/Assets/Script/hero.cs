using UnityEngine;

public class hero : MonoBehaviour {

	/// <summary>
	/// Set in Start, so the last hero to start overwrites it.
	/// </summary>
	public static hero instance;
	public string name;
	public int level;
	public int shanghai;
	public int hongXinShuLiang;
	public float jingYanZhiJiaCheng;
	public bool isUse;
	public bool isOpen;
	// Use this for initialization
	void Start () {
		// Names containing "aoteman" are always open, regardless of the inspector value.
		if(gameObject.name.Contains("aoteman")){
			isOpen = true;
		}
		instance = this;
	}
	
	// Update is called once per frame
	void Update () {
	
	}


}
