using UnityEngine;

public class homeMuscisetting : MonoBehaviour
{
		public AudioSource audioSource;  

		// Use this for initialization
		void Start ()
		{
				// The setting is read only at Start; later toggles are not followed here.
				if (GameManager.Instance.getIsOpenMusic ()) {
						audioSource.Play ();
			
				} else {
						audioSource.Stop ();
				}
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}
}
