/*
 * Refreshes a hero info panel every frame from GameManager. Level, damage, hearts and experience
 * are each shown as the sum of two stored parts. The unlock state decides which lock graphics and
 * buy, upgrade and use buttons are visible, and the in-use state sets the use button's text.
 */
using UnityEngine;

public class aotemanInfoSetup : MonoBehaviour {
    public TextMesh aoteman_level_wenzi;
    public TextMesh aoteman_shanghai_wenzi;
    public TextMesh aoteman_xin_wenzi;
    public TextMesh aoteman_jingyan_wenzi;
    public TextMesh aoteman_jingyan_wenzi2;
    public GameObject aoteman_suo;
    public GameObject aoteman_suozhu;
    public GameObject aoteman_goumai;
    public GameObject aoteman_shengji;
    public GameObject aoteman_shiyong;
    public UILabel aoteman_shiyong_wenzi;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        //加载基础信息
	    if((GameManager.Instance.getAotemanLevel1()+GameManager.Instance.getAotemanLevel2())==100)
        {
            // The combined level must equal exactly 100. Example: parts 40 and 60 show "Lv.MAX",
            // while 30 and 62 show "Lv.92".
            aoteman_level_wenzi.text = "Lv.MAX";
        }
        else
        {
            aoteman_level_wenzi.text = "Lv." + (GameManager.Instance.getAotemanLevel1() + GameManager.Instance.getAotemanLevel2()) + "";
        }
        aoteman_shanghai_wenzi.text = (GameManager.Instance.getAotemanShangHai1() + GameManager.Instance.getAotemanShangHai2()) + "";
        aoteman_xin_wenzi.text = (GameManager.Instance.getAotemanHongXin1() + GameManager.Instance.getAotemanHongXin2()) + "";
        aoteman_jingyan_wenzi.text = (GameManager.Instance.getAotemanJingyan1() + GameManager.Instance.getAotemanJingyan2()) + "%";
        // The second experience label copies the first, including the percent sign.
        aoteman_jingyan_wenzi2.text = aoteman_jingyan_wenzi.text;
        //加载功能菜单
        if(GameManager.Instance.getAotemanIsopen())
        {
            // When unlocked, aoteman_suo, upgrade and use are shown, while aoteman_suozhu and the
            // buy button are hidden; the else branch does the reverse.
            aoteman_suo.SetActive(true);
            aoteman_suozhu.SetActive(false);
            aoteman_shengji.SetActive(true);
            aoteman_shiyong.SetActive(true);
            aoteman_suozhu.SetActive(false);
            aoteman_goumai.SetActive(false); 
        } else
        {
            aoteman_suo.SetActive(false);
            aoteman_suozhu.SetActive(true);
            aoteman_goumai.SetActive(true);
            aoteman_shengji.SetActive(false);
            aoteman_shiyong.SetActive(false);
        }
        // This text depends only on the in-use flag and is set whether or not the hero is
        // unlocked.
        if(GameManager.Instance.getAotemanIsUse())
        {
            aoteman_shiyong_wenzi.text = "使用中";
        }
        else
        {
            aoteman_shiyong_wenzi.text = "使用";
        }
	}
}
