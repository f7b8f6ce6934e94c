/*
 * Lazily found singleton. Once its waitingToStop coroutine is started, it waits seven seconds and
 * then deactivates its own object and the linked effect object.
 */
using UnityEngine;
using System.Collections;

public class propXiTieShiTimeSet : MonoBehaviour {

	private static propXiTieShiTimeSet myInstance;
	
	public static propXiTieShiTimeSet Instance
	{
		get
		{
			if (myInstance == null)
			{
				// Searches the scene only while no instance is cached. It yields null if none
				// exists.
				myInstance = FindObjectOfType(typeof(propXiTieShiTimeSet)) as propXiTieShiTimeSet;
			}
			
			return myInstance;
		}
	}
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	public IEnumerator waitingToStop()
	{
		// WaitForSeconds counts scaled time, so a lowered Time.timeScale stretches the delay.
		yield return new WaitForSeconds(7);
		stop();
	}
	private void stop()
	{
		this.gameObject.SetActive(false);
		xiTieShiEffect.SetActive(false);
	}
	public GameObject xiTieShiEffect;
}
