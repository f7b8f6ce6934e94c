/*
 * Buys one item per click, chosen by the GameObject's name, checked in the order zanting, huoyu,
 * hongxin. zanting costs 1000 from getJinBi1/2, and the other two cost 50 from getZuanShi1/2. Each
 * balance and item count is kept as two parts and summed. A purchase rewrites both parts of each
 * and sets the purchase-OK flag, while a short balance opens the matching prompt box.
 */
using UnityEngine;

public class daojuGouMai : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	private void OnClick() {
        soundManager.instance.playOnclickSound();

		//暂停道具
		if(gameObject.name.Contains("zanting")){
            // Example: parts 700 and 500 give 1200, so the check passes and tmp is 200. The first
            // part becomes a random 0..199 and the second 200 minus that value.
            if (GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - 1000 >= 0)
            {
                int tmp = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - 1000;
                GameManager.Instance.setJinBi1(Random.Range(0,tmp));
                GameManager.Instance.setJinBi2(tmp - GameManager.Instance.getJinBi1());
			    //add some 暂停
                int tmp2 = GameManager.Instance.getZanTingDaoJu1() + GameManager.Instance.getZanTingDaoJu2() + 1;
                // tmp2 is at least 1, so the first part is 0..tmp2-1, the second is the rest, and
                // together they equal the new count.
                GameManager.Instance.setZanTingDaoJu1(Random.Range(0, tmp2));
                GameManager.Instance.setZanTingDaoJu2(tmp2 - GameManager.Instance.getZanTingDaoJu1());
                // Set only after both the balance and the item count are written.
                GameManager.Instance.setDaoJuGMOK(true);
			}else{
				// With too few coins nothing is deducted; the prompt opens and closeAllPage is
				// given it.
				util.Instance.noJBTishiKuang.SetActive(true);
				pageManager.instance.closeAllPage(util.Instance.noJBTishiKuang);
			}
        }
		//火羽道具 
		else if(gameObject.name.Contains("huoyu")){
            // Same flow as the zanting branch but priced at 50 from the getZuanShi1/2 balance,
            // adding one huoyu item.
            if (GameManager.Instance.getZuanShi1() + GameManager.Instance.getZuanShi2() - 50 >= 0)
            {
                int tmp = GameManager.Instance.getZuanShi1() + GameManager.Instance.getZuanShi2() - 50;

                GameManager.Instance.setZuanShi1(Random.Range(0, tmp));
                GameManager.Instance.setZuanShi2(tmp - GameManager.Instance.getZuanShi1());
                //add huoyu
                int tmp2 = GameManager.Instance.getHuoyuDaoJu1() + GameManager.Instance.getHuoyuDaoJu2() + 1;
                GameManager.Instance.setHuoyuDaoJu1(Random.Range(0, tmp2));
                GameManager.Instance.setHuoyuDaoJu2(tmp2 - GameManager.Instance.getHuoyuDaoJu1());
                GameManager.Instance.setDaoJuGMOK(true);
			}else{
				util.Instance.noZSTishiKuang.SetActive(true);
				pageManager.instance.closeAllPage(util.Instance.noZSTishiKuang);
			}
        }
		else if(gameObject.name.Contains("hongxin")){
            // Same 50 price check; the hongxin item count rises instead.
            if (GameManager.Instance.getZuanShi1() + GameManager.Instance.getZuanShi2() - 50 >= 0)
            {
                int tmp = GameManager.Instance.getZuanShi1() + GameManager.Instance.getZuanShi2() - 50;
                GameManager.Instance.setZuanShi1(Random.Range(0, tmp));
                GameManager.Instance.setZuanShi2(tmp - GameManager.Instance.getZuanShi1());
                int tmp2 = GameManager.Instance.getHongXinDaoju1() + GameManager.Instance.getHongXinDaoju2() + 1;
                GameManager.Instance.setHongXinDaoju1(Random.Range(0, tmp2));
                GameManager.Instance.setHongXinDaoju2(tmp2 - GameManager.Instance.getHongXinDaoju1());
                GameManager.Instance.setDaoJuGMOK(true);
			}else{
				util.Instance.noZSTishiKuang.SetActive(true);
				pageManager.instance.closeAllPage(util.Instance.noZSTishiKuang);
			}
        }
	}
}
