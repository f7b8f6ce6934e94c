/*
 * Hides this object 0.01 seconds after its 2D trigger touches an object tagged "diRen", using
 * Invoke.
 */
using UnityEngine;

public class huoqiuManager : MonoBehaviour
{

	
		void Start ()
		{
		}
	
		void Update ()
		{
	
		}

		void OnTriggerEnter2D(Collider2D obj){
				if (obj.tag =="diRen") {
						Invoke ("xiaoshi", 0.01f);
				}
		}

		void xiaoshi ()
		{
				
				gameObject.SetActive (false); 
		}
	
}
