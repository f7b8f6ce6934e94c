/*
 * Plays the level music once when startMusic is set, if music is switched on; shutDown stops it.
 */
using UnityEngine;

/// <summary>
/// 关卡音乐：第一次按下时开始播放一次，死亡时关闭
/// </summary>
public class levelMusciPlay : MonoBehaviour {

	public static levelMusciPlay Instance;
	public bool startMusic;

	void Awake () {
		Instance = this;
	}

	void Update () {
		if(startMusic)
		{
			// Cleared before the music check, so one request is handled only once, even when music
			// is off.
			startMusic = false;
			if(GameManager.Instance.getIsOpenMusic())
			{
				GetComponent<AudioSource>().Play();
			}
		}
	}

	public void shutDown()
	{
		GetComponent<AudioSource>().Stop();
	}
}
