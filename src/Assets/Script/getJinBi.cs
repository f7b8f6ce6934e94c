/*
 * On touching a trigger named "jinbi", plays a random clip at this position, fires the pickup's
 * particle, and disables its renderer, collider and prop_xijinbi.
 */
using UnityEngine;

public class getJinBi : MonoBehaviour {
	public AudioClip[] jinBiSoundEffectClips;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter2D( Collider2D other)
	{
		if(other.name=="jinbi")
		{
			int num=Random.Range(0,jinBiSoundEffectClips.Length);
			AudioSource.PlayClipAtPoint(jinBiSoundEffectClips[num],this.transform.position);//播放指定位置的音频剪辑
			other.transform.FindChild("particle").gameObject.GetComponent<ParticleSystem>().Play();
			other.renderer.enabled=false;
			other.collider2D.enabled=false;
			// Turning off prop_xijinbi as well leaves the hidden pickup inert after collection.
			other.GetComponent<prop_xijinbi>().enabled=false;
		}
	}
}
