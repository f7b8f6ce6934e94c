using UnityEngine;

public class huDunEvent : MonoBehaviour
{
	
	// Use this for initialization
		void Start ()
		{
	
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}
		/// <summary>
		/// Hides only the renderer; the object and its scripts stay active.
		/// </summary>
		void setInfo ()
		{
				this.gameObject.renderer.enabled = false;
		}
}
