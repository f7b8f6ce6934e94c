/*
 * Pauses play while this object is active: enabling it stops time and disables the daojuCollider
 * colliders, and disabling it restores both and restarts thumeMusic when music is on.
 */
using UnityEngine;

public class gameZantingTishi : MonoBehaviour {
	public AudioSource thumeMusic;
	public Collider[] daojuCollider;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	bool isPlay()
	{
		if(GameManager.Instance.getIsOpenMusic())
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	void OnEnable()
	{
		Time.timeScale=0f;
		foreach (Collider c in daojuCollider)
		{
			c.enabled=false;
		}
	}

	void OnDisable()
	{
		// An object whose name contains this text leaves time stopped and the colliders off when
		// it is hidden.
		if(!this.gameObject.name.Contains("page-fuhuoTishi"))
		{
			foreach (Collider c in daojuCollider)
			{
				c.enabled=true;
			}
			Time.timeScale=1f;

			
			if(isPlay())
			{
				print("open");
				
				thumeMusic.Play();
			}
		}
	}
}
