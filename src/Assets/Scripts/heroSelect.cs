/*
 * Hero select buttons. A click plays the click sound, clears all three heroes' in-use flags, then
 * sets the flag for the hero named in this object's name. A name that matches no hero leaves the
 * flags unchanged.
 */
using UnityEngine;

public class heroSelect : MonoBehaviour {

	void Start () 
	{
		
	}
	void Update () 
	{
		
	}
	void OnClick()
	{
		soundManager.instance.playOnclickSound();
		if(this.gameObject.name.Contains("huluwa"))
		{
			closeOtherHeroShiYong();
			GameManager.Instance.setHuluwaIsUse(true);
		}
		if(this.gameObject.name.Contains("aoteman"))
		{
			closeOtherHeroShiYong();
			GameManager.Instance.setAotemanIsUse(true);
		}
		if(this.gameObject.name.Contains("xiaomonv"))
		{
			closeOtherHeroShiYong();
			GameManager.Instance.setXiaomonvIsUse(true);
		}
	}
	/// <summary>
	/// Clearing all three before setting one keeps a single hero in use when the name matches only
	/// one.
	/// </summary>
	void closeOtherHeroShiYong()
	{
		GameManager.Instance.setHuluwaIsUse(false);
		GameManager.Instance.setAotemanIsUse(false);
		GameManager.Instance.setXiaomonvIsUse(false);
	}
}
