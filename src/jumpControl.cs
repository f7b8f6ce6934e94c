/*
 * When a 2D trigger enters with a name from "boxJump1" to "boxJump5", enables the Collider on the
 * matching jump object. Other names are ignored, and nothing here disables these colliders again.
 */
using UnityEngine;

public class jumpControl : MonoBehaviour
{
		public GameObject jump1, jump2, jump3, jump4, jump5;
	
		void Start ()
		{
		}
		// Update is called once per frame
		void Update ()
		{
		}

		void OnTriggerEnter2D (Collider2D other)
		{
	
				switch (other.name) {
				case "boxJump1":
						jump1.GetComponent<Collider> ().enabled = true;
						break;
				case "boxJump2":
						jump2.GetComponent<Collider> ().enabled = true;
						break;
				case "boxJump3":
						jump3.GetComponent<Collider> ().enabled = true;
						break;
				case "boxJump4":
						jump4.GetComponent<Collider> ().enabled = true;
						break;
				case "boxJump5":
						jump5.GetComponent<Collider> ().enabled = true;
						break;
				}
		}
}
