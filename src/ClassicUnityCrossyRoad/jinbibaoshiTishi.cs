using UnityEngine;

public class jinbibaoshiTishi : MonoBehaviour
{
	
		void Start ()
		{
	
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}

		void OnDisable ()
		{
		}
}
