/*
 * Plays the game's sound effects, each only when GameManager reports effect sounds on. One-shot
 * effects go through AudioSource.PlayClipAtPoint at this object's position. The pause tick instead
 * loops on this object's own AudioSource, so it needs one here and needs stopZanTingSound to end
 * it.
 */
using UnityEngine;

/// <summary>
/// 所有音效，只在打开音效时播放
/// </summary>
public class soundManager : MonoBehaviour {

	public static soundManager instance;

	public AudioClip onclickSound;
	public AudioClip putongSound;
	public AudioClip bingSound;
	public AudioClip duSound;
	public AudioClip zhuziSound;
	public AudioClip dianSound;
	public AudioClip chiJinBiSound;
	public AudioClip loseSound;
	public AudioClip winSound;
	public AudioClip zanTingSound;//暂停的滴答声，循环播放

	void Awake () {
		instance = this;
	}

	void play(AudioClip clip)
	{
		// The setting is read on each call, so switching effects off affects the next sound, not
		// ones already started.
		if(GameManager.Instance.getIsOpenEffectSound())
		{
			AudioSource.PlayClipAtPoint(clip, transform.position);
		}
	}

	public void playOnclickSound() { play(onclickSound); }
	public void play1putongSound() { play(putongSound); }
	public void play5bingSound() { play(bingSound); }
	public void play6duSound() { play(duSound); }
	public void play7zhuziSound() { play(zhuziSound); }
	public void play8dianSound() { play(dianSound); }
	public void playChiJinBiSound() { play(chiJinBiSound); }
	public void playLoseSound() { play(loseSound); }
	public void playWinSound() { play(winSound); }

	public void playZanTingSound()
	{
		if(GameManager.Instance.getIsOpenEffectSound())
		{
			// The tick takes over this object's source, replacing its clip and setting loop.
			AudioSource source = GetComponent<AudioSource>();
			source.clip = zanTingSound;
			source.loop = true;
			source.Play();
		}
	}

	public void stopZanTingSound()
	{
		// Stops without checking the setting, so the tick ends even if effects were switched off
		// while it looped; it also stops any other clip on this source.
		GetComponent<AudioSource>().Stop();
	}
}
