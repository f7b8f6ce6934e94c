/*
 * On touching a trigger named "wudi", shows wudiStateRender, starts this object's "wudi" animation
 * and consumes the pickup.
 */
using UnityEngine;

public class getWudi : MonoBehaviour {
	public GameObject hudunEffect;
	public GameObject wudiStateRender;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter2D( Collider2D obj)
	{
		if(obj.name=="wudi")
		{
			wudiStateRender.renderer.enabled=true;
			this.gameObject.GetComponent<Animator>().SetTrigger("wudi");
			obj.renderer.enabled=false;
			obj.collider2D.enabled=false;
			// A shield that is already showing is switched to its large animation.
			if(hudunEffect.renderer.enabled)
			{
				hudunEffect.GetComponent<Animator>().SetTrigger("huDunBigState");
			}
		}
	}
}
