/*
 * Opens or closes a page with an iTween spring scale animation when clicked. Objects whose name
 * contains "event" run the click by themselves on start. A click plays a sound, shows and hides
 * the listed pages, and scales pageGo to the configured size. Shortly after, it either hides
 * pageGo (when isOpen is false) or, for objects whose name contains "close" while pageGo is still
 * active, turns colliders and labels back on through pageManager.
 */
using UnityEngine;
using System.Collections;

public class scalePageTween : MonoBehaviour
{
    // 定义变量
    public GameObject pageGo;
    public bool isOpen;

    public float x;
    public float y;
    public float scaleX;
    public float scaleY;
    public float secondTime;

    public GameObject[] showPage;
    public GameObject[] closePage;
    
    Hashtable args;

    // Use this for initialization
    void Start()
    {
		if(this.name.Contains("event"))
		{
			this.gameObject.SendMessage("OnClick");
		}
    }

    // Update is called once per frame
    void Update()
    {

    }

    // 给当前对象添加动画
    public void OnClick()
    {
		// Plain buttons play the click sound. "event" objects play the win or lose sound,
		// depending on GameManager's level result.
		if( !this.name.Contains("event") )
		{
			soundManager.instance.playOnclickSound();
		}
		else if(this.name.Contains("event") && GameManager.Instance.getLevelIsWin() == false)
		{
			soundManager.instance.playLoseSound();
		}
		else if(this.name.Contains("event") && GameManager.Instance.getLevelIsWin() == true)
		{
			soundManager.instance.playWinSound();
		}
		
        // Zero is treated as unset and becomes one second. This also keeps the Invoke delay of
        // secondTime - 0.2 positive.
        if (secondTime == 0)
        {
            secondTime = 1f;
        }
        if (showPage != null)
        {
            foreach (GameObject go in showPage)
            {
                go.SetActive(true);
            }
        }
        if (closePage != null)
        {
            foreach (GameObject go in closePage)
            {
                go.SetActive(false);
            }
        }
        if (isOpen == true)
        {
            pageGo.SetActive(true);
        }
        // 动画参数
        args = new Hashtable();
        args.Add("time", secondTime);
        args.Add("easetype", iTween.EaseType.spring);
        args.Add("x", x);
        args.Add("y", y);
        args.Add("scale", new Vector3(scaleX, scaleY, 1));
        iTween.ScaleTo(pageGo, args);
		// With the one-second default, showSomepage runs at 0.8 s, after close has run at 0.15 s.
		// It therefore only acts when isOpen kept pageGo active.
		this.Invoke("showSomepage",secondTime - 0.2f);
        StartCoroutine("close");
		
		

    }
	void showSomepage()
	{
		if(pageGo.activeSelf == true && this.name.Contains("close"))
		{
		
			pageManager.instance.openAllCollider();
			pageManager.instance.openAllWenzi();
		}
	}

    IEnumerator close()
    {
        // 关闭动画0.15秒
        yield return new WaitForSeconds(0.15f);
        // The hide happens 0.15 s in, long before the scale tween ends, so a closing page
        // disappears partway through its animation.
        if(isOpen == false)
            pageGo.SetActive(false);
    }
}
