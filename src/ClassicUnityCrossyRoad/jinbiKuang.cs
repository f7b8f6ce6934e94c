using UnityEngine;
public class jinbiKuang : MonoBehaviour
{
		public GameObject zuanshiGouMaiPage;

		// Use this for initialization
		void Start ()
		{	
				
	
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}

		/// <summary>
		/// Passes zuanshiGouMaiPage to closeAllPage, then shows the home page and switches off
		/// colliders and text.
		/// </summary>
		void OnClick ()
		{
				pageManager.instance.closeAllPage (zuanshiGouMaiPage);
				pageManager.instance.showHomePage ();
				pageManager.instance.closeAllCollider ();
				pageManager.instance.closeAllWenzi ();
		}
}
