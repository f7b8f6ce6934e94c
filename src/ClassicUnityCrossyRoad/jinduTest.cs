using UnityEngine;

public class jinduTest : MonoBehaviour
{
		private float tempvalue = 0.1f;
	
		void Start ()
		{
	
		}
	
		// Update is called once per frame
		void Update ()
		{
		}

		void OnClick ()
		{
		}
}
