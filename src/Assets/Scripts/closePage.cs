/*
 * Hides the popup page on click, with extra steps chosen by names. A chest page closed by a button
 * whose name lacks "guanbi" calls the Android method jinJiDaLiBao. The four prompt pages also
 * restore the home page, colliders and text, and run messagePage's scale tween. A button whose
 * name contains "guanbi" re-enables colliders and text after hiding the page.
 */
using UnityEngine;

//关闭弹出框
public class closePage : MonoBehaviour {
	public GameObject page;
    public GameObject[] baoxiangs;
	public GameObject messagePage;
    /// <summary>
    /// Holds whichever closePage ran Start most recently, and stays null before any has started.
    /// </summary>
    public static closePage instance;
	
	// Use this for initialization
	void Start () {
        instance = this;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	private void OnClick() {
        soundManager.instance.playOnclickSound();
		if(page.name.Contains("baoxiang") && !gameObject.name.Contains("guanbi"))
		{
		    using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("jinJiDaLiBao","test");
                }
            }
		}
		if(page.name.Contains("ZuanshiTishi") || page.name.Contains("JinbishiTishi") || page.name.Contains("HongxinshiTishi") ||page.name.Contains("TuiChushiTishi") )
		{
            pageManager.instance.showHomePage();
		    pageManager.instance.openAllCollider();
            pageManager.instance.openAllWenzi();
			if(page.name.Contains("HongxinshiTishi")){
                // For this prompt messagePage is used without a null check, so it must be assigned
                // on such a button.
                messagePage.GetComponent<scalePageTween>().OnClick();
			}
			else{
                if (messagePage != null)
                {
                    messagePage.GetComponent<scalePageTween>().OnClick();
                }
			}
		}
		
        // Runs on every click, after any of the steps above.
        page.SetActive(false);
		if(gameObject.name.Contains("guanbi")){
			pageManager.instance.openAllCollider();
		    pageManager.instance.openAllWenzi();
		}
		
	}
}
