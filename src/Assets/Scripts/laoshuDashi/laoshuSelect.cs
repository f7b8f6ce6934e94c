/*
 * Tab button for one laoshu type. A click hides every panel in laoshuInfoAll, shows this tab's own
 * showInfos, and renames the shared quedingkuang object to "<digit>_laoshuShengJi", taking the
 * first digit 1 to 8 in this button's name. laoshuShengji picks its upgrade branch from the digit
 * in its own GameObject name, so this renaming steers that choice when that component sits on
 * quedingkuang.
 */
using UnityEngine;

public class laoshuSelect : MonoBehaviour {

    //all info,make them false
    public GameObject[] laoshuInfoAll;

    public GameObject[] showInfos;
    public GameObject quedingkuang;

	// Use this for initialization
	void Start () {
	    // Only the tab whose name contains "1" acts at start, which makes type 1 the default
	    // selection. Other tabs do nothing until clicked.
	    if(gameObject.name.Contains("1"))
        {
            closeAll();
	        quedingkuang.name = "1_laoshuShengJi";
            foreach(GameObject temp in showInfos)
            {
                temp.SetActive(true);
            }
        }
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    void OnClick()
    {
        soundManager.instance.playOnclickSound();
        // Hiding everything before showing keeps this tab's panels active even if they are also
        // listed in laoshuInfoAll.
        closeAll();
        foreach (GameObject temp in showInfos) {
            temp.SetActive(true);
        }

        if (gameObject.name.Contains("1")) {
            quedingkuang.name = "1_laoshuShengJi";
        } else if (gameObject.name.Contains("2")) {
            quedingkuang.name = "2_laoshuShengJi";
        } else if (gameObject.name.Contains("3")) {
            quedingkuang.name = "3_laoshuShengJi";
        } else if (gameObject.name.Contains("4")) {
            quedingkuang.name = "4_laoshuShengJi";
        } else if (gameObject.name.Contains("5")) {
            quedingkuang.name = "5_laoshuShengJi";
        } else if (gameObject.name.Contains("6")) {
            quedingkuang.name = "6_laoshuShengJi";
        } else if (gameObject.name.Contains("7")) {
            quedingkuang.name = "7_laoshuShengJi";
        } else if (gameObject.name.Contains("8")) {
            quedingkuang.name = "8_laoshuShengJi";
        }
    }

    void closeAll()
    {
        foreach(GameObject temp in laoshuInfoAll)
        {
            temp.SetActive(false);
        }
    }
}
