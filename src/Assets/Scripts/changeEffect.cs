/*
 * Flips the effect-sound setting in GameManager on click. It tints the sprite grey (0.6 per
 * channel) when the setting is turned off and white when turned on. The tint changes only on
 * click, not when the scene starts.
 */
using UnityEngine;

public class changeEffect : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	private void OnClick()
	{
        soundManager.instance.playOnclickSound();
		if(GameManager.Instance.getIsOpenEffectSound()){
			GameManager.Instance.setIsOpenEffectSound(false);
			gameObject.GetComponent<SpriteRenderer>().color=new Vector4(0.6f,0.6f,0.6f,1f);
		}else{
			GameManager.Instance.setIsOpenEffectSound(true);
			gameObject.GetComponent<SpriteRenderer>().color=Color.white;
		}
	}
}
