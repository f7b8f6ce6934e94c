/*
 * On touching a trigger named "huDun", shows the first huDunEffect and starts its animation if
 * hidden, then hides and disables the pickup.
 */
using UnityEngine;

public class getHuDun : MonoBehaviour {
	public GameObject[] huDunEffect;//盒子里的渲染
	public GameObject wudiStateRender;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D( Collider2D obj)
	{
		// The state of wudiStateRender picks the animation: "huDunStart" when hidden,
		// "huDunBigState" when visible.
		if(obj.name=="huDun"&&wudiStateRender.renderer.enabled==false)//平时
		{
			if(!huDunEffect[0].gameObject.renderer.enabled)
			{
				huDunEffect[0].gameObject.renderer.enabled=true;
				huDunEffect[0].gameObject.GetComponent<Animator>().SetTrigger("huDunStart");
				obj.renderer.enabled=false;
				obj.collider2D.enabled=false;
			}
			else if(huDunEffect[0].gameObject.renderer.enabled)
			{
				obj.renderer.enabled=false;
				obj.collider2D.enabled=false;
			}
		}
		else if(obj.name=="huDun"&&wudiStateRender.renderer.enabled==true)//胖子
		{
			if(!huDunEffect[0].gameObject.renderer.enabled)
			{
				huDunEffect[0].gameObject.renderer.enabled=true;
				huDunEffect[0].gameObject.GetComponent<Animator>().SetTrigger("huDunBigState");
				obj.renderer.enabled=false;
				obj.collider2D.enabled=false;
			}
			else if(huDunEffect[0].gameObject.renderer.enabled)
			{
				obj.renderer.enabled=false;
				obj.collider2D.enabled=false;
			}
		}
	}
}
