/*
 * Purchase buttons for heroes. A click plays the click sound, then calls a method named after the
 * hero on the current Android activity via UnityPlayer. The "xiaomonv" call only happens when
 * huluwa is open and its two level values sum to at least 5; otherwise the jieSuoTiShi object's
 * moveTo starts instead.
 */
using UnityEngine;

public class heroGouMai : MonoBehaviour {
	public GameObject jieSuoTiShi;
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
			//调用安卓的Java方法
			using(AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using(AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					// The JNI call needs an Android player; it passes one string argument.
					jo.Call("huluwa", new object[]{"test"}); 
				}
			}
		}
		if(this.gameObject.name.Contains("xiaomonv"))
		{
			if(GameManager.Instance.getHuluwanIsopen()&&GameManager.Instance.getHuluwaLevel1()+GameManager.Instance.getHuluwaLevel2()
				>=5)
			{
				//调用安卓的Java方法
				using(AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
				{
					using(AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
					{
						jo.Call("xiaomonv", new object[]{"test"}); 
					}
				}
			}
			else
			{
				jieSuoTiShi.GetComponent<moveTo>().startMoveTo();
			}
		}
		
	}
}
