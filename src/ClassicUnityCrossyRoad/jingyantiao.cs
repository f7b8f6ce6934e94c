using UnityEngine;

public class jingyantiao : MonoBehaviour
{
	private float temp;
	
	void Start ()
	{
	}

	void Awake ()
	{
	}
	// Update is called once per frame
	void Update ()
	{
	}

}
