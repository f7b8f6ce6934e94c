/*
 * Handles clicks told apart by the clicked object's name: "guanbi" and "jixuIcon" resume and hide
 * tishiKuang, "fuhuoButton" calls fuhuo on the Android activity, and any other name resumes and
 * ends the level as lost.
 */
using UnityEngine;

public class gameZantingTishiGuanbi : MonoBehaviour {
	public GameObject tishiKuang;
	public GameObject fuhuoQingGuai;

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


	void OnMouseDown()
	{
		if(this.gameObject.name=="guanbi"||this.gameObject.name=="jixuIcon")
		{
			Time.timeScale=1f;
			soundManager.instance.playOnclickSound();
			//游戏没结束，点暂停图标就行
			tishiKuang.SetActive(false);
		}
		else if(this.gameObject.name=="fuhuoButton")
		{
			Time.timeScale=1f;
			soundManager.instance.playOnclickSound();
			// Time is stopped again after the click sound, so play stays frozen once the Android
			// call returns.
			Time.timeScale=0f;
			//可以复活
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("fuhuo", "test");
				}
			}
		}
		else
		{
			Time.timeScale=1f;
			soundManager.instance.playOnclickSound();
			// Invoke counts scaled time, so timeScale is set to 1 first; with time stopped,
			// loseGame would never fire.
			Invoke("loseGame",0.2f);
		}
	}

	void loseGame()
	{
		GameManager.Instance.setLevelIsWin(false);
		Application.LoadLevel("result");
	}
}
