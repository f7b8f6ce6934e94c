/*
 * Jump button. OnClick only sets a flag, and the next FixedUpdate consumes it: it plays a random
 * jump clip if sound is on, fires the "jump" trigger and sets the velocity to (0, 13), zeroing
 * horizontal speed.
 */
using UnityEngine;

public class heroJump : MonoBehaviour {
	public AudioClip[] jumpSoundEffectClips; 
	public GameObject hero;
	private bool jump = false;
	private Animator hero_animator;

	void Start () 
	{

	}
	void Awake()
	{
		hero_animator = this.hero.GetComponent<Animator>();
	}
	// Update is called once per frame
	void Update () 
	{
	}

	void FixedUpdate()
	{
		if(jump)
		{
			// The int overload of Random.Range excludes its maximum, so this picks an index from 0
			// to Length-1.
			int sound = Random.Range(0,jumpSoundEffectClips.Length);
			if (GameManager.Instance.getIsOpenEffectSound())
				AudioSource.PlayClipAtPoint (jumpSoundEffectClips[sound],transform.position);
			hero_animator.SetTrigger("jump");
			hero.rigidbody2D.velocity = new Vector2(0,13);
			jump = false;
		}
	}
	void OnClick()
	{	
		jump = true;
	}
}
