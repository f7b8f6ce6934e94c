/*
 * Records the hero's start position in Start. Each frame it shows the distance along x from that
 * point in metres, and a score of 1.5 times that distance, both rounded to whole numbers.
 */
using UnityEngine;

public class juli : MonoBehaviour
{
		public GameObject hero;
		public UILabel julishuzhi;
		public UILabel fenshu;

		private static juli myInstance;
	
		public static juli Instance {
				get {
						if (myInstance == null) {
								myInstance = FindObjectOfType (typeof(juli)) as juli;
						}
						return myInstance;
	
				}
		}
	
		// Use this for initialization
		void Start ()
		{				
				transform.position = hero.transform.position;
		}
	
		// Update is called once per frame
		void Update ()
		{
				julishuzhi.text = (hero.transform.position.x -transform.position.x).ToString ("0") + "m";
				fenshu.text = (1.5 * (hero.transform.position.x -transform.position.x)).ToString ("0") + "分";
		}
}
