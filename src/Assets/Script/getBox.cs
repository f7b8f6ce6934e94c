/*
 * On touching a trigger named "box", plays a random clip, hides or disables the box, and launches
 * this body upward unless any wudiStates renderer is visible.
 */
using UnityEngine;

public class getBox : MonoBehaviour {
	public AudioClip[] boxSoundEffectClips;
	public GameObject[] wudiStates;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D( Collider2D other)
	{
		if(other.name=="box")
		{
			// The int overload excludes the upper bound, so num stays a valid index from 0 to
			// Length-1.
			int num=Random.Range(0,boxSoundEffectClips.Length);
			AudioSource.PlayClipAtPoint(boxSoundEffectClips[num],this.transform.position);//播放指定位置的音频剪辑
			// Only boxes with children play the child particle and lose their sprite; the collider
			// is turned off in every case, so the box triggers once.
			if(other.transform.childCount!=0)//有小孩
			{
				other.transform.FindChild("particle").gameObject.GetComponent<ParticleSystem>().Play();
				other.renderer.enabled=false;
			}
			other.collider2D.enabled=false;
			//wudistates有一个render.enabled==true，就不向上飞
			//全部false才向上飞
			foreach(GameObject wudiState in wudiStates)
			{
				if(wudiState.renderer.enabled)
				{
					return;
				}
			}
			this.transform.rigidbody2D.velocity=new Vector2(0,4.0f);
		}
	}
}
