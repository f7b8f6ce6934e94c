using UnityEngine;

public class setLayer : MonoBehaviour {

	public GameObject[] objs;
	public int resume;
	public int buttom;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Changes the sorting order only and leaves the active state untouched.
	/// </summary>
	void setButtomLayer()
	{
		foreach(GameObject go in objs)
		{
			go.GetComponent<SpriteRenderer>().sortingOrder = buttom;
		}
	}
	/// <summary>
	/// This also reactivates each object, so restoring works even after the objects were hidden.
	/// </summary>
	void resumeLayer()
	{
		foreach(GameObject go in objs)
		{
			go.SetActive(true);
			go.GetComponent<SpriteRenderer>().sortingOrder = resume;
		}
	}
}
