/*
 * Loads the scene named by the scene object after 0.1 seconds. When the target's name contains
 * "level", a click first charges one heart, or shows the no-hearts prompt and stays. The heart
 * comes from getHongXinHome while it is positive, otherwise from the two-part stored total.
 * OnMouseDown instead clears the per-level coins, experience and score before loading the same
 * scene.
 */
using UnityEngine;
using System.Collections;

public class clickGotoScene : MonoBehaviour {
	public GameObject scene;
    private int old;
    private System.DateTime nowTime;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}
	private void OnClick() {
        soundManager.instance.playOnclickSound();
        gotoScene();

	}
	

    void gotoScene()
    {
        if (scene.name.Contains("level"))
        {
                // A combined stored total of 999999 or more skips the charge entirely and goes
                // straight to loading.
                if (GameManager.Instance.getHongXinShuLiang1() + GameManager.Instance.getHongXinShuLiang2() >= 999999)
                {

                }
          else  if (GameManager.Instance.getHongXinHome() - 1 < 0 && GameManager.Instance.getHongXinShuLiang1() + GameManager.Instance.getHongXinShuLiang2() <= 0)
            {
                // Reached when getHongXinHome is 0 or less and the stored total is 0 or less. The
                // prompt opens, other pages close, and the method returns without loading.
                util.Instance.noHongXinTiShiKuang.SetActive(true);
                pageManager.instance.closeAllPage(util.Instance.noHongXinTiShiKuang);
                return;
                //次数多于数量就减次数

            } else if (GameManager.Instance.getHongXinHome() > 0 && GameManager.Instance.getHongXinHome() - 1 >= 0)
            {
                GameManager.Instance.reduceHongXinHome(1);
                nowTime = System.DateTime.Now;
                // Stores the time as seconds counted from the day of the month. Example: day 3 at
                // 10:05:07 gives 3*86400 + 10*3600 + 5*60 + 7 = 295507.
                old = nowTime.Day * 60 * 60 * 24 + nowTime.Hour * 60 * 60 + nowTime.Minute * 60 + nowTime.Second;
                GameManager.Instance.setOld(old);

            }
                //次数少于数量就减数量
                else if (GameManager.Instance.getHongXinShuLiang1() + GameManager.Instance.getHongXinShuLiang2() - 1 >= 0)
                {
                    int tmp = GameManager.Instance.getHongXinShuLiang1() + GameManager.Instance.getHongXinShuLiang2() - 1;

                    // The reduced total is split into two stored parts. The first gets a random
                    // 0..tmp-1 (0 when tmp is 0) and the second gets the remainder, so their sum
                    // is tmp.
                    GameManager.Instance.setHongXinShuLiang1(Random.Range(0, tmp));
                    GameManager.Instance.setHongXinShuLiang2(tmp - GameManager.Instance.getHongXinShuLiang1());

                }
                else
                {
                    Application.LoadLevel("home");
                }

        }


        // The coroutine is started by name and loads scene.name 0.1 seconds later.
        StartCoroutine("infoShow");
    }    
    private void OnMouseDown()
    {
        soundManager.instance.playOnclickSound();
      
        // All per-level tallies are cleared before the delayed load in home.
        GameManager.Instance.setLevelJinbiShuliangTo0();
        GameManager.Instance.setLevelJinYanZhi1(0);
        GameManager.Instance.setLevelJinYanZhi2(0);
        GameManager.Instance.setLevelFenshu1(0);
        GameManager.Instance.setLevelFenshu2(0);

        StartCoroutine("home");

    }
  
    public  IEnumerator infoShow()
    {
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel(scene.name);
    }
    public  IEnumerator home()
    {
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel(scene.name);
    }
}
