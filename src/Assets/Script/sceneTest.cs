using UnityEngine;

public class sceneTest : MonoBehaviour {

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
        // A click lifts this sprite to sorting order 22, above sprites with lower orders.
        this.gameObject.GetComponent<SpriteRenderer>().sortingOrder = 22;
    }
}
