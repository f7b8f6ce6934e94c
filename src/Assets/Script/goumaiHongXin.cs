/*
 * Handles a purchase button whose GameObject name carries the deal. A name containing "RMB" calls
 * a Java method on the current Android activity. Any other name of the form "gain-cost" spends
 * cost from the ZuanShi total and adds gain to the HongXin total, or shows noZSTishiKuang when the
 * total is too small.
 */
using UnityEngine;

public class goumaiHongXin : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnClick(){
		soundManager.instance.playOnclickSound ();
		if(gameObject.name.Contains("RMB")){
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
					jo.Call ("hongXinMAX","test");
				}
			}
		}else if(GameManager.Instance.getZuanShi1()+GameManager.Instance.getZuanShi2() - int.Parse(gameObject.name.Split('-')[1]) >=0){
			int temp = GameManager.Instance.getZuanShi1()+GameManager.Instance.getZuanShi2() - int.Parse(gameObject.name.Split('-')[1]);
			// Each total is kept as two stored parts with a random split. For example, ZuanShi
			// parts of 30 and 10 with the name "5-20" give temp 20; part one becomes a random
			// value from 0 to 19, say 7, and part two becomes 13, so the sum stays 20.
			GameManager.Instance.setZuanShi1(Random.Range(0,temp));
			GameManager.Instance.setZuanShi2(temp-GameManager.Instance.getZuanShi1());

			int temp2 = GameManager.Instance.getHongXinShuLiang1()+GameManager.Instance.getHongXinShuLiang2()+int.Parse(gameObject.name.Split('-')[0]);
			GameManager.Instance.setHongXinShuLiang1(Random.Range(0,temp2));
			GameManager.Instance.setHongXinShuLiang2(temp2 - GameManager.Instance.getHongXinShuLiang1());
		}else{
			util.Instance.noZSTishiKuang.SetActive(true);
			pageManager.instance.closeAllPage(util.Instance.noZSTishiKuang);
		}
	}
}
