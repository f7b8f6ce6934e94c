/*
 * Moves its object toward the target's x and y, at z 0, on every physics step, smoothed by iTween
 * over smoothTime.
 */
using UnityEngine;

public class prop_xijinbi : MonoBehaviour {


	public Transform target;
	public float smoothTime;
	// Use this for initialization
	void Start () 
	{
	
	}

	private void FixedUpdate()
	{
		iTween.MoveUpdate(this.gameObject,new Vector3(target.transform.position.x,target.transform.position.y,0),smoothTime);
	}
	
}
