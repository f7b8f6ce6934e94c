/*
 * Handles an upgrade click for one of eight laoshu types, chosen by the first digit 1 to 8 in this
 * GameObject's name. GameManager stores both the coin balance and each level as two parts whose
 * sum is the real value, and each successful upgrade re-splits both sums at random. The cost is
 * not computed here; it is parsed from the matching xiaohao TextMesh, so that text must hold a
 * plain integer like the one laoshuInfoManager writes. If the coins fall short,
 * util.Instance.noJBTishiKuang is shown instead. At level 100 a click only plays its sound.
 */
using UnityEngine;

public class laoshuShengji : MonoBehaviour {

    /// <summary>
    /// Cost labels for types 1 to 8. Each click reads only the one matching this object's name
    /// digit, and int.Parse throws FormatException if that text is not an integer.
    /// </summary>
    public TextMesh xiaohao1;
    public TextMesh xiaohao2;
    public TextMesh xiaohao3;
    public TextMesh xiaohao4;
    public TextMesh xiaohao5;
    public TextMesh xiaohao6;
    public TextMesh xiaohao7;
    public TextMesh xiaohao8;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    /// <summary>
    /// The eight branches are identical apart from the type's getters, setters and xiaohao field,
    /// so any change to the upgrade rule must be repeated in all of them. Names are tested in order
    /// 1 to 8 and the first match wins.
    /// </summary>
    void OnClick()
    {
        soundManager.instance.playOnclickSound();
        if (gameObject.name.Contains("1")) {
            // Upgrades only while the level is 99 or less, so the highest reachable level is 100,
            // which laoshuInfoManager shows as "LV.MAX".
            if ((GameManager.Instance.getPutong1Level2() + GameManager.Instance.getPutong1Level1()) <= 99) {
                // The purchase is affordable when the balance minus the cost is zero or more, so
                // spending the exact balance is allowed.
                if((GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao1.text)) >= 0)
                {
                    // Example: parts of 700 and 500 with a cost of 900 give jinbi = 300.
                    int jinbi = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao1.text);
                    // Random.Range with int arguments excludes its upper bound, so part 1 becomes
                    // 0 to jinbi - 1 and part 2 takes the remainder. With jinbi = 300, a roll of
                    // 120 stores 120 and 180, keeping the sum at 300. Part 2 is computed from the
                    // value just stored in part 1, so these two calls must stay in this order.
                    GameManager.Instance.setJinBi1(Random.Range(0, jinbi));
                    // Spending the exact balance gives jinbi = 0. Random.Range(0, 0) returns 0, so
                    // both parts are stored as 0.
                    GameManager.Instance.setJinBi2(jinbi - GameManager.Instance.getJinBi1());

                    // The new level is the old sum plus one. From level 4, tempLevel is 5, part 1
                    // gets 0 to 4 and part 2 gets 5 minus that, so the stored sum is exactly 5
                    // whatever the roll.
                    int tempLevel = GameManager.Instance.getPutong1Level1()
                        + GameManager.Instance.getPutong1Level2() + 1;
                    GameManager.Instance.setPutong1Level1(Random.Range(0, tempLevel));
                    GameManager.Instance.setPutong1Level2(tempLevel - GameManager.Instance.getPutong1Level1());
                }else{
                    // Not enough coins: the notice is activated first and then passed to
                    // pageManager.instance.closeAllPage. The balance and level stay unchanged.
                    util.Instance.noJBTishiKuang.SetActive(true);
                    pageManager.instance.closeAllPage(util.Instance.noJBTishiKuang);
                }
            }
        }
        else if (gameObject.name.Contains("2")) {
            if ((GameManager.Instance.getQiangli2Level1() + GameManager.Instance.getQiangli2Level2()) <= 99) {
                if ((GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao2.text)) >= 0) {
                    int jinbi = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao2.text);
                    GameManager.Instance.setJinBi1(Random.Range(0, jinbi));
                    GameManager.Instance.setJinBi2(jinbi - GameManager.Instance.getJinBi1());

                    int tempLevel = GameManager.Instance.getQiangli2Level1()
                        + GameManager.Instance.getQiangli2Level2() + 1;
                    GameManager.Instance.setQiangli2Level1(Random.Range(0, tempLevel));
                    GameManager.Instance.setQiangli2Level2(tempLevel - GameManager.Instance.getQiangli2Level1());
                }else{
                    util.Instance.noJBTishiKuang.SetActive(true);
                    pageManager.instance.closeAllPage(util.Instance.noJBTishiKuang);
                }
            }
        }
        else if (gameObject.name.Contains("3")) {
            if ((GameManager.Instance.getChaoji3Level1() + GameManager.Instance.getChaoji3Level2()) <= 99) {
                if ((GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao3.text)) >= 0) {
                    int jinbi = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao3.text);
                    GameManager.Instance.setJinBi1(Random.Range(0, jinbi));
                    GameManager.Instance.setJinBi2(jinbi - GameManager.Instance.getJinBi1());

                    int tempLevel = GameManager.Instance.getChaoji3Level1()
                        + GameManager.Instance.getChaoji3Level2() + 1;
                    GameManager.Instance.setChaoji3Level1(Random.Range(0, tempLevel));
                    GameManager.Instance.setChaoji3Level2(tempLevel - GameManager.Instance.getChaoji3Level1());
                }else{
                    util.Instance.noJBTishiKuang.SetActive(true);
                    pageManager.instance.closeAllPage(util.Instance.noJBTishiKuang);
                }
            }
        }else if (gameObject.name.Contains("4")) {
            if ((GameManager.Instance.getTesu4Level1() + GameManager.Instance.getTesu4Level2()) <= 99) {
                if ((GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao4.text)) >= 0) {
                    int jinbi = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao4.text);
                    GameManager.Instance.setJinBi1(Random.Range(0, jinbi));
                    GameManager.Instance.setJinBi2(jinbi - GameManager.Instance.getJinBi1());

                    int tempLevel = GameManager.Instance.getTesu4Level1()
                        + GameManager.Instance.getTesu4Level2() + 1;
                    GameManager.Instance.setTesu4Level1(Random.Range(0, tempLevel));
                    GameManager.Instance.setTesu4Level2(tempLevel - GameManager.Instance.getTesu4Level1());
                }else{
                    util.Instance.noJBTishiKuang.SetActive(true);
                    pageManager.instance.closeAllPage(util.Instance.noJBTishiKuang);
                }
            }
        }
        else if (gameObject.name.Contains("5")) {
            if ((GameManager.Instance.getBingdong5Level1() + GameManager.Instance.getBingdong5Level2()) <= 99) {
                if ((GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao5.text)) >= 0) {
                    int jinbi = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao5.text);
                    GameManager.Instance.setJinBi1(Random.Range(0, jinbi));
                    GameManager.Instance.setJinBi2(jinbi - GameManager.Instance.getJinBi1());

                    int tempLevel = GameManager.Instance.getBingdong5Level1()
                        + GameManager.Instance.getBingdong5Level2() + 1;
                    GameManager.Instance.setBingdong5Level1(Random.Range(0, tempLevel));
                    GameManager.Instance.setBingdong5Level2(tempLevel - GameManager.Instance.getBingdong5Level1());
                }else{
                    util.Instance.noJBTishiKuang.SetActive(true);
                    pageManager.instance.closeAllPage(util.Instance.noJBTishiKuang);
                }
            }
        }
        else if (gameObject.name.Contains("6")) {
            if ((GameManager.Instance.getDusu6Level1() + GameManager.Instance.getDusu6Level2()) <= 99) {
                if ((GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao6.text)) >= 0) {
                    int jinbi = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao6.text);
                    GameManager.Instance.setJinBi1(Random.Range(0, jinbi));
                    GameManager.Instance.setJinBi2(jinbi - GameManager.Instance.getJinBi1());

                    int tempLevel = GameManager.Instance.getDusu6Level1()
                        + GameManager.Instance.getDusu6Level2() + 1;
                    GameManager.Instance.setDusu6Level1(Random.Range(0, tempLevel));
                    GameManager.Instance.setDusu6Level2(tempLevel - GameManager.Instance.getDusu6Level1());
                }else{
                    util.Instance.noJBTishiKuang.SetActive(true);
                    pageManager.instance.closeAllPage(util.Instance.noJBTishiKuang);
                }
            }
        }
        else if (gameObject.name.Contains("7")) {
            if ((GameManager.Instance.getTudou7Level1() + GameManager.Instance.getTudou7Level2()) <= 99) {
                if ((GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao7.text)) >= 0) {
                    int jinbi = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao7.text);
                    GameManager.Instance.setJinBi1(Random.Range(0, jinbi));
                    GameManager.Instance.setJinBi2(jinbi - GameManager.Instance.getJinBi1());

                    int tempLevel = GameManager.Instance.getTudou7Level1()
                        + GameManager.Instance.getTudou7Level2() + 1;
                    GameManager.Instance.setTudou7Level1(Random.Range(0, tempLevel));
                    GameManager.Instance.setTudou7Level2(tempLevel - GameManager.Instance.getTudou7Level1());
                }else{
                    util.Instance.noJBTishiKuang.SetActive(true);
                    pageManager.instance.closeAllPage(util.Instance.noJBTishiKuang);
                }
            }
        }
        else if (gameObject.name.Contains("8")) {
            // Type 8 follows the same rule as type 1, reading xiaohao8 for the cost and the
            // Shandian8 parts for the level.
            if ((GameManager.Instance.getShandian8Level1() + GameManager.Instance.getShandian8Level2()) <= 99) {
                if((GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao8.text)) >= 0)
                {
                    int jinbi = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() - int.Parse(xiaohao8.text);
                    GameManager.Instance.setJinBi1(Random.Range(0, jinbi));
                    GameManager.Instance.setJinBi2(jinbi - GameManager.Instance.getJinBi1());

                    int tempLevel = GameManager.Instance.getShandian8Level1()
                        + GameManager.Instance.getShandian8Level2() + 1;
                    GameManager.Instance.setShandian8Level1(Random.Range(0, tempLevel));
                    GameManager.Instance.setShandian8Level2(tempLevel - GameManager.Instance.getShandian8Level1());
                }else{
                    util.Instance.noJBTishiKuang.SetActive(true);
                    pageManager.instance.closeAllPage(util.Instance.noJBTishiKuang);
                }
            }
        }
    }
}
