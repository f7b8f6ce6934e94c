/*
 * Plays a random jump clip, when sound effects are on, and fires the hero's "slide" trigger while
 * pressed, then "run" on release; Awake caches the Animator used by both.
 */
using UnityEngine;

public class heroSlide : MonoBehaviour
{
		public AudioClip[] jumpSoundEffectClips;
		public GameObject hero;
		private Animator hero_animator;
		// Use this for initialization

		void Start ()
		{
	
	
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}

		private void Awake ()
		{
				hero_animator = this.hero.GetComponent<Animator> ();
		}

		private void FixedUpdate ()
		{
	
		}

		void OnPress (bool isDown)
		{
				if (isDown) {
						// Index in [0, Length), since Unity's int Random.Range excludes its max.
						int sound = Random.Range (0, jumpSoundEffectClips.Length);
						if (GameManager.Instance.getIsOpenEffectSound ())
								AudioSource.PlayClipAtPoint (jumpSoundEffectClips [sound], transform.position);
						hero_animator.SetTrigger ("slide");
				} else if (!isDown) {
						hero_animator.SetTrigger ("run");
				}
		}

}
