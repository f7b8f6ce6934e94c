/*
 * Moves pooled obstacle objects leftward. generation takes a random idle object from gObj,
 * activates its child through Obstacles and moves it to activeElements. Update then shifts every
 * active object by speed units per second. reset returns an object to its start x, deactivates its
 * child and puts it back in gObj.
 */
using UnityEngine;
using System.Collections.Generic;

public class Transportation:MonoBehaviour{
	
	public List<GameObject> gObj;
	public List<GameObject> activeElements;
	public float  speed;
	private static Transportation myInstance;

	/// <summary>
	/// Finds the scene's Transportation on first access and caches it. It returns null if none
	/// exists.
	/// </summary>
	public static Transportation Instance{
		get{
			if(myInstance==null){
				myInstance=FindObjectOfType(typeof(Transportation)) as Transportation;
			}
			return myInstance;
		}
	}

	void Start () {
	}
	void Awake(){
	}
	
	// Update is called once per frame
	void Update () {
		for(int i=0;i<activeElements.Count;i++){
			activeElements[i].transform.position-=Vector3.right*speed*Time.deltaTime;
		}
	}
	
	public void generation(){
		// The int overload of Random.Range excludes its upper bound, so any index of gObj can be
		// chosen. gObj must hold at least one object.
		int randomIndex=Random.Range(0,gObj.Count);
		GameObject newObj=gObj[randomIndex];
		newObj.GetComponent<Obstacles>().ActivateChild();
		gObj.Remove(newObj);
		activeElements.Add(newObj);
	}
	
	public void reset(GameObject obj){
		activeElements.Remove(obj);
		// Only x is reset; y and z keep their current local values.
		obj.transform.localPosition=new Vector3(4.067952f,obj.transform.localPosition.y,obj.transform.localPosition.z);
		obj.GetComponent<Obstacles>().IntivateChild();

		gObj.Add(obj);
	}
}
