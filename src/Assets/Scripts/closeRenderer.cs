/*
 * Hides this object's sprite and later destroys the object when colseItemRenderer runs, with a
 * path chosen by the object's name.
 */
using UnityEngine;

public class closeRenderer : MonoBehaviour {
	private Animator objAnimator;
	
	// Use this for initialization
	void Start () {
		// Cached here for the miss trigger in closeAnimation.
		objAnimator = gameObject.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	}
	private void colseItemRenderer(){
		if(gameObject.name.Contains("7"))
        {
            // Names containing "7" stay visible for util.Instance.laoshu7tudou plus a third of the
            // combined level, in seconds. closeAnimation then disables sprite and collider,
            // triggers "miss" and destroys 0.1 seconds later. Other objects hide at once and are
            // destroyed after 3 seconds.
            Invoke("closeAnimation", util.Instance.laoshu7tudou +
                (GameManager.Instance.getTudou7Level1() + GameManager.Instance.getTudou7Level2())/3
                );
        }else{
            gameObject.GetComponent<SpriteRenderer>().enabled = false;
            Invoke("destroyMe",3f);
        }
	}
    void destroyMe()
    {
        Destroy(gameObject);
    }
	void closeAnimation(){
		gameObject.GetComponent<SpriteRenderer>().enabled = false;
		gameObject.GetComponent<BoxCollider2D>().enabled = false;
		objAnimator.SetTrigger("miss");
		Invoke("destroyMe",0.1f);
	}
}
