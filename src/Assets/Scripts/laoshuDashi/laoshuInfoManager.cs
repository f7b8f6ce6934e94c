/*
 * Refreshes two sets of TextMesh labels every frame for eight laoshu types, reading from the
 * GameManager singleton. Each type's level is the sum of two stored parts, for example
 * getPutong1Level1() + getPutong1Level2(). A label is matched to a type by the first digit 1 to 8
 * found in its GameObject name, tested in order 1 to 8, and not by its array position. The first
 * pass writes the level text and the second writes a cost derived from that same level. The cost
 * is written as a plain integer, which is the form laoshuShengji reads back with int.Parse when
 * spending.
 */
using UnityEngine;

public class laoshuInfoManager : MonoBehaviour {

    /// <summary>
    /// Level labels. Update indexes 0 to 7 every frame, so this array needs at least eight entries
    /// or every frame throws IndexOutOfRangeException.
    /// </summary>
    public TextMesh[] laoshuLevel;
    /// <summary>
    /// Cost labels, matched to types by the digit in their name just like laoshuLevel, and likewise
    /// needing at least eight entries.
    /// </summary>
    public TextMesh[] laoshuXiaoHao;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    // This runs every frame, so labels follow level changes made elsewhere, such as an upgrade
	    // click, without any event wiring. Because the else-if chain stops at the first digit it
	    // finds, a name such as "laoshu12" is treated as type 1. A name with no digit from 1 to 8
	    // leaves its label unchanged.
	    for(int i = 0; i < 8; i ++)
        {
            //for mushu 1
            if(laoshuLevel[i].name.Contains("1"))
            {
                // 100 is the cap. laoshuShengji only upgrades while the sum is 99 or less, so a
                // level can reach exactly 100, and it then shows "LV.MAX" instead of "LV.100".
                if(GameManager.Instance.getPutong1Level1() + GameManager.Instance.getPutong1Level2() == 100)
                {
                    laoshuLevel[i].text = "LV.MAX";
                }else{
                    laoshuLevel[i].text = "LV." + (GameManager.Instance.getPutong1Level1() + GameManager.Instance.getPutong1Level2());
                }
            }else if(laoshuLevel[i].name.Contains("2")){
                if (GameManager.Instance.getQiangli2Level1() + GameManager.Instance.getQiangli2Level2() == 100) {
                    laoshuLevel[i].text = "LV.MAX";
                } else {
                    laoshuLevel[i].text = "LV." + (GameManager.Instance.getQiangli2Level1() + GameManager.Instance.getQiangli2Level2());
                }
            } else if (laoshuLevel[i].name.Contains("3")) {
                if (GameManager.Instance.getChaoji3Level1() + GameManager.Instance.getChaoji3Level2() == 100) {
                    laoshuLevel[i].text = "LV.MAX";
                } else {
                    laoshuLevel[i].text = "LV." + (GameManager.Instance.getChaoji3Level1() + GameManager.Instance.getChaoji3Level2());
                }
            } else if (laoshuLevel[i].name.Contains("4")) {
                if (GameManager.Instance.getTesu4Level1() + GameManager.Instance.getTesu4Level2() == 100) {
                    laoshuLevel[i].text = "LV.MAX";
                } else {
                    laoshuLevel[i].text = "LV." + (GameManager.Instance.getTesu4Level1() + GameManager.Instance.getTesu4Level2());
                }
            }
            else if (laoshuLevel[i].name.Contains("5")) {
                if (GameManager.Instance.getBingdong5Level1() + GameManager.Instance.getBingdong5Level2() == 100) {
                    laoshuLevel[i].text = "LV.MAX";
                } else {
                    laoshuLevel[i].text = "LV." + (GameManager.Instance.getBingdong5Level1() + GameManager.Instance.getBingdong5Level2());
                }
            }
            else if (laoshuLevel[i].name.Contains("6")) {
                if (GameManager.Instance.getDusu6Level1() + GameManager.Instance.getDusu6Level2() == 100) {
                    laoshuLevel[i].text = "LV.MAX";
                } else {
                    laoshuLevel[i].text = "LV." + (GameManager.Instance.getDusu6Level1() + GameManager.Instance.getDusu6Level2());
                }
            }
            else if (laoshuLevel[i].name.Contains("7")) {
                if (GameManager.Instance.getTudou7Level1() + GameManager.Instance.getTudou7Level2() == 100) {
                    laoshuLevel[i].text = "LV.MAX";
                } else {
                    laoshuLevel[i].text = "LV." + (GameManager.Instance.getTudou7Level1() + GameManager.Instance.getTudou7Level2());
                }
            }
            else if (laoshuLevel[i].name.Contains("8")) {
                if (GameManager.Instance.getShandian8Level1() + GameManager.Instance.getShandian8Level2() == 100) {
                    laoshuLevel[i].text = "LV.MAX";
                } else {
                    laoshuLevel[i].text = "LV." + (GameManager.Instance.getShandian8Level1() + GameManager.Instance.getShandian8Level2());
                }
            }
        }

        // The cost of the next upgrade is (level - 1) * 200 + 500, so level 1 gives 500 and level
        // 4 gives 1100. There is no cap check here, so a maxed level of 100 still displays 20300,
        // and a level of 0 would display 300.
        for(int i = 0; i < 8;i ++)
        {
            if(laoshuXiaoHao[i].name.Contains("1"))
            {
                // Adding string.Empty turns the int into decimal text with no separators, which
                // keeps it parseable by int.Parse.
                laoshuXiaoHao[i].text = (((GameManager.Instance.getPutong1Level1() + GameManager.Instance.getPutong1Level2()) - 1) * 200 + 500)  + string.Empty;
            }else if(laoshuXiaoHao[i].name.Contains("2"))
            {
                laoshuXiaoHao[i].text = (((GameManager.Instance.getQiangli2Level1() + GameManager.Instance.getQiangli2Level2()) - 1) * 200 + 500)  + string.Empty;
            }
            else if (laoshuXiaoHao[i].name.Contains("3")) {
                laoshuXiaoHao[i].text = (((GameManager.Instance.getChaoji3Level1() + GameManager.Instance.getChaoji3Level2()) - 1) * 200 + 500) + string.Empty;
            }
            else if (laoshuXiaoHao[i].name.Contains("4")) {
                laoshuXiaoHao[i].text = (((GameManager.Instance.getTesu4Level1() + GameManager.Instance.getTesu4Level2()) - 1) * 200 + 500) + string.Empty;
            }
            else if (laoshuXiaoHao[i].name.Contains("5")) {
                laoshuXiaoHao[i].text = (((GameManager.Instance.getBingdong5Level1() + GameManager.Instance.getBingdong5Level2()) - 1) * 200 + 500) + string.Empty;
            }
            else if (laoshuXiaoHao[i].name.Contains("6")) {
                laoshuXiaoHao[i].text = (((GameManager.Instance.getDusu6Level1() + GameManager.Instance.getDusu6Level2()) - 1) * 200 + 500) + string.Empty;
            }
            else if (laoshuXiaoHao[i].name.Contains("7")) {
                laoshuXiaoHao[i].text = (((GameManager.Instance.getTudou7Level1() + GameManager.Instance.getTudou7Level2()) - 1) * 200 + 500) + string.Empty;
            }
            else if (laoshuXiaoHao[i].name.Contains("8")) {
                laoshuXiaoHao[i].text = (((GameManager.Instance.getShandian8Level1() + GameManager.Instance.getShandian8Level2()) - 1) * 200 + 500) + string.Empty;
            }
        }
	}
}
