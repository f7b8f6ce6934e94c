/*
 * Prepares a scene's UI when its object starts, using GameManager.Instance for every persisted
 * flag and value and util.Instance for the name list and the sentinel index WanJiaName. Start sets
 * page visibility from a shown-home flag and makes sure a Wanjia name exists. It then hides all
 * avatar children and rank markers, lets initPaiHangBang regenerate the ten stored ranked rows
 * once five days have passed, and has getPaiHangBang draw those rows plus an eleventh Wanjia row.
 * Last, it hides baoxiangs and activates the object group for the current level. The hide step
 * must run before both table methods, because they only ever activate objects, and Update then
 * polls each frame for a collider flag and the Escape key.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Every inspector reference must be filled. topName and topFenshu need at least eleven labels,
/// topTouXiang at least ten parents, and each wanjia field an object, because the table code
/// indexes and calls them with no null or length checks and would throw part way through Start.
/// </summary>
public class gameSetup : MonoBehaviour
{
    /// <summary>
    /// Deactivated in Start when GameManager.getBaoXiang() returns true. When it returns false they
    /// keep whatever state the scene gave them, since nothing here activates them.
    /// </summary>
    public GameObject[] baoxiangs;
    /// <summary>
    /// When the shown-home flag is already set and this object is not named logo, every homePage
    /// entry is deactivated and every showPage entry activated. In every other case Start leaves
    /// both sets as the scene has them.
    /// </summary>
    public GameObject[] homePage,showPage;
    
    /// <summary>
    /// Score labels. Slots 0 to 9 show the ten stored rank scores; slot 10 shows the current sum of
    /// getWanjiaFenShu1 and getWanjiaFenShu2, which is not a ranked value.
    /// </summary>
    public UILabel[] topFenshu;
    /// <summary>
    /// Name labels in rank order. Slots 0 to 9 take either an allNames entry or the Wanjia name,
    /// depending on the stored index; slot 10 always takes the Wanjia name.
    /// </summary>
    public UILabel[] topName;
    /// <summary>
    /// One parent per rank whose direct children are avatar variants. inactiveTouXiang hides every
    /// child, and the table code then reactivates only the children chosen by that rank's name
    /// index.
    /// </summary>
    public GameObject[] topTouXiang;
    /// <summary>
    /// Per-rank markers: wanjia1 belongs to rank 1 (array slot 0) and wanjia10 to rank 10 (slot 9).
    /// A marker is shown only when that rank's stored name index equals util.Instance.WanJiaName.
    /// </summary>
    public GameObject wanjia1, wanjia2, wanjia3, wanjia4, wanjia5, wanjia6, wanjia7, wanjia8, wanjia9, wanjia10;

    /// <summary>
    /// Group N is activated in Start only when the current level equals N and GameManager's level-N
    /// flag is true. The level can match one value only, so at most one group is turned on per
    /// start, and groups are never turned off here.
    /// </summary>
    public GameObject[] show2DirenOBJ, show3DirenOBJ, show4DirenOBJ, show5DirenOBJ, show6DirenOBJ, show7DirenOBJ, show8DirenOBJ, show9DirenOBJ, show10DirenOBJ, show11DirenOBJ, show12DirenOBJ, show13DirenOBJ, show14DirenOBJ, show15DirenOBJ, show16DirenOBJ, show17DirenOBJ, show18DirenOBJ, show19DirenOBJ, show20DirenOBJ;

    /// <summary>
    /// Disabled by Update once GameManager's HongXing MAX flag is true. Nothing in this class sets
    /// it back to enabled.
    /// </summary>
    public Collider hongXingTag;

    /// <summary>
    /// Captured once per initPaiHangBang call, so the elapsed-time check and the stored timestamp
    /// both come from the same instant.
    /// </summary>
    private DateTime nowTime;
    /// <summary>
    /// Holds eleven boxed int scores while a refresh runs: ten random values plus the Wanjia total,
    /// sorted in descending order. Only the first ten are stored.
    /// </summary>
    private System.Collections.ArrayList fenshuTemp;
    /// <summary>
    /// Ten name indices for the rows being generated. Each is in 0..111, or is replaced by
    /// util.Instance.WanJiaName for a slot that holds the Wanjia total.
    /// </summary>
    private int[] tempName;
    /// <summary>
    /// Whole seconds elapsed since the fixed epoch used in initPaiHangBang, truncated by the int
    /// cast.
    /// </summary>
    private int old;

    /// <summary>
    /// Runs once, in this order: page visibility, default name, hiding avatars and markers, a
    /// possible table regeneration, drawing the table, baoxiangs, then level groups. initWanJiaName
    /// must come before the table methods, because those copy the current Wanjia name into labels.
    /// </summary>
    void Start()
    {
        // An object named exactly logo only clears the shown-home flag and never switches pages,
        // whatever the flag was.
        if (this.gameObject.name=="logo")
        {
            GameManager.Instance.setShowHome(false);
        }
        else if (GameManager.Instance.alreadyShowHome())
        {
            // The flag is already set, so the home pages are hidden and the show pages brought up.
            // The flag itself is not changed in this branch.
            foreach (GameObject h1 in homePage)
                h1.SetActive(false);
            foreach (GameObject s1 in showPage)
                s1.SetActive(true);
        }
        else
        {
            // First start on a non-logo object: the pages stay as the scene has them, and the
            // shown state is recorded through setShowHome(true).
            GameManager.Instance.setShowHome(true);      
        }

        initWanJiaName();
        inactiveTouXiang();
        initPaiHangBang();
        getPaiHangBang();

        // The check is made on every start. There is no branch that reactivates these objects, so
        // a false flag leaves the scene's own state in place.
        if (GameManager.Instance.getBaoXiang())
        {
            foreach (GameObject b1 in baoxiangs)
                b1.SetActive(false);
        }

        // Each level block tests the level first, and && short-circuits, so only the flag getter
        // for the current level is called. A level of 1, or any value outside 2..20, activates no
        // group.
        if (GameManager.Instance.getNowLevel()==2&&GameManager.Instance.getLevel2ShowDiren())
        {
            foreach (GameObject d in show2DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 3 && GameManager.Instance.getLevel3ShowDiren())
        {
            foreach (GameObject d in show3DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 4 && GameManager.Instance.getLevel4ShowDiren())
        {
            foreach (GameObject d in show4DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 5 && GameManager.Instance.getLevel5ShowDiren())
        {
            foreach (GameObject d in show5DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 6 && GameManager.Instance.getLevel6ShowDiren())
        {
            foreach (GameObject d in show6DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 7 && GameManager.Instance.getLevel7ShowDiren())
        {
            foreach (GameObject d in show7DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 8 && GameManager.Instance.getLevel8ShowDiren())
        {
            foreach (GameObject d in show8DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 9 && GameManager.Instance.getLevel9ShowDiren())
        {
            foreach (GameObject d in show9DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 10 && GameManager.Instance.getLevel10ShowDiren())
        {
            foreach (GameObject d in show10DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 11 && GameManager.Instance.getLevel11ShowDiren())
        {
            foreach (GameObject d in show11DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 12 && GameManager.Instance.getLevel12ShowDiren())
        {
            foreach (GameObject d in show12DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 13 && GameManager.Instance.getLevel13ShowDiren())
        {
            foreach (GameObject d in show13DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 14 && GameManager.Instance.getLevel14ShowDiren())
        {
            foreach (GameObject d in show14DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 15 && GameManager.Instance.getLevel15ShowDiren())
        {
            foreach (GameObject d in show15DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 16 && GameManager.Instance.getLevel16ShowDiren())
        {
            foreach (GameObject d in show16DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 17 && GameManager.Instance.getLevel17ShowDiren())
        {
            foreach (GameObject d in show17DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 18 && GameManager.Instance.getLevel18ShowDiren())
        {
            foreach (GameObject d in show18DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 19 && GameManager.Instance.getLevel19ShowDiren())
        {
            foreach (GameObject d in show19DirenOBJ)
                d.SetActive(true);
        }

        if (GameManager.Instance.getNowLevel() == 20 && GameManager.Instance.getLevel20ShowDiren())
        {
            // Level 20 is the last block. A higher level falls through every block and activates
            // nothing.
            foreach (GameObject d in show20DirenOBJ)
                d.SetActive(true);
        }
    }

	/// <summary>
	/// Polled every frame. Both checks repeat on each frame for as long as their condition holds.
	/// </summary>
	void Update () 
    {
        if (GameManager.Instance.getHongXingMAXFlag())
        {
            // Setting enabled to false again each frame has no further effect. The collider stays
            // off even if the flag later clears.
            hongXingTag.enabled = false;
        }

        // GetKey is true on every frame the key is held, not just the first. A held Escape
        // therefore reactivates the dialog and calls closeAllPage once per frame.
        if (Input.GetKey(KeyCode.Escape))
        {
            util.Instance.tuichuYouXiKuang.SetActive(true);
            pageManager.instance.closeAllPage(util.Instance.tuichuYouXiKuang);
        }
    }

    #region methods
    /// <summary>
    /// Makes sure the name is non-empty before the table methods copy it into labels. An existing
    /// name is kept unchanged.
    /// </summary>
    void initWanJiaName()
    {
        // Both null and String.Empty count as missing, so a name made only of spaces is kept as it
        // is.
        if (GameManager.Instance.getWanjiaName()==null||GameManager.Instance.getWanjiaName()==String.Empty)
        {
            // The int overload of Random.Range excludes its maximum, so the numeric suffix is in
            // 70000..9999999. For example, a draw of 123456 appends 123456 to the fixed prefix.
            // The result is not checked for uniqueness.
            GameManager.Instance.setWanjiaName("玩家" + UnityEngine.Random.Range(70000, 10000000));
        }
    }

    /// <summary>
    /// Resets every avatar child and every rank marker to inactive. The table methods only call
    /// SetActive(true), so this reset is what leaves exactly the matched objects visible.
    /// </summary>
    void inactiveTouXiang()
    {
        foreach (GameObject g1 in topTouXiang)
        {
            // Iterating a Transform yields only its direct children, so deeper descendants keep
            // whatever state they had.
            foreach (Transform t1 in g1.transform)
            {
                t1.gameObject.SetActive(false);
            }
        }

        // All ten markers start hidden here. Only ranks whose stored index is the sentinel turn
        // theirs back on.
        wanjia1.SetActive(false);
        wanjia2.SetActive(false);
        wanjia3.SetActive(false);
        wanjia4.SetActive(false);
        wanjia5.SetActive(false);
        wanjia6.SetActive(false);
        wanjia7.SetActive(false);
        wanjia8.SetActive(false);
        wanjia9.SetActive(false);
        wanjia10.SetActive(false);
    }

    /// <summary>
    /// Regenerates and stores the ten ranked rows when no timestamp is stored or the stored one is
    /// old enough, and draws them as it goes. Otherwise it changes nothing, and getPaiHangBang
    /// draws the stored rows.
    /// </summary>
    void initPaiHangBang()
    {
        nowTime = DateTime.Now;
        // Whole seconds since the fixed epoch, as an int. The same value is saved at the end so
        // the next call can measure the elapsed time. int.MaxValue seconds is roughly 68 years, so
        // the cast stays in range for that span.
        old = (int)(nowTime - new DateTime(2000, 1, 1)).TotalSeconds;

        // 432000 seconds is five days (5 × 86400). A stored time of 0 or less means no refresh has
        // run yet. Example: stored 700000000 with old at 700432000 gives a difference of 432000,
        // so the rows refresh; with old at 700431999 they are kept. A clock set backwards makes
        // the difference negative, so no refresh happens.
        if (old - GameManager.Instance.getCountFenShuTime() >= 432000 || GameManager.Instance.getCountFenShuTime() <= 0)
        {
            fenshuTemp = new System.Collections.ArrayList();
            tempName = new int[10];

            for (int i1 = 0; i1 < tempName.Length; i1++)
            {
                // The int overload of Random.Range excludes its maximum, so indices are 0..111 and
                // allNames must hold at least 112 entries for the lookups below.
                tempName[i1] = UnityEngine.Random.Range(0, 112);
                // Random scores fall in 12345678..987654320. Duplicates are possible and are kept,
                // both in the list and in the stored rows.
                fenshuTemp.Add(UnityEngine.Random.Range(12345678, 987654321));
            }

            // The Wanjia total is the eleventh entry. After the descending sort it reaches the
            // first ten unless it is strictly below all ten random scores. Since those scores are
            // at least 12345678, a smaller total always ends in slot 10 and is dropped.
            fenshuTemp.Add(GameManager.Instance.getWanjiaFenShu1() + GameManager.Instance.getWanjiaFenShu2());

            // Sort orders the boxed ints ascending and Reverse flips the list, so index 0 holds
            // the highest score. tempName is not reordered with the scores, so each rank keeps
            // whichever random index was drawn for that slot.
            fenshuTemp.Sort();
            fenshuTemp.Reverse();

            //给换好位置后给下边新增的玩家分数的玩家的名字索引赋值
            for (int i2 = 0; i2 < 10; i2++)
            {
                // The match is by value, so every top-ten slot whose score equals the total gets
                // the sentinel, including a random score that happens to be equal. A total that
                // ended in slot 10 marks nothing.
                if ((int)fenshuTemp[i2] == GameManager.Instance.getWanjiaFenShu1() + GameManager.Instance.getWanjiaFenShu2())
                {
                    // WanJiaName acts as a sentinel index. Every later check compares against it
                    // instead of looking the index up in allNames.
                    tempName[i2] = util.Instance.WanJiaName;
                }
            }

            // Stored so that getPaiHangBang, and later starts that skip the refresh, read the same
            // ten rows.
            GameManager.Instance.setTop1NameIndex(tempName[0]);
            GameManager.Instance.setTop2NameIndex(tempName[1]);
            GameManager.Instance.setTop3NameIndex(tempName[2]);
            GameManager.Instance.setTop4NameIndex(tempName[3]);
            GameManager.Instance.setTop5NameIndex(tempName[4]);
            GameManager.Instance.setTop6NameIndex(tempName[5]);
            GameManager.Instance.setTop7NameIndex(tempName[6]);
            GameManager.Instance.setTop8NameIndex(tempName[7]);
            GameManager.Instance.setTop9NameIndex(tempName[8]);
            GameManager.Instance.setTop10NameIndex(tempName[9]);

            // The ten blocks below apply one rule to each rank i. A sentinel index shows the
            // Wanjia name and activates marker wanjia(i+1). Any other index shows allNames[index]
            // and activates children of topTouXiang[i], chosen by which range the index falls in.
            if (tempName[0] != util.Instance.WanJiaName)
            {
                // allNames is read directly with the stored index, so the index must lie within
                // its bounds.
                topName[0].text = util.Instance.allNames[GameManager.Instance.getTop1NameIndex()];
                // For indices 1..49, every child whose name contains the decimal index as a
                // substring is activated. Index 1, for example, also matches names containing 10,
                // 12 or 21, so several children can light up.
                if (GameManager.Instance.getTop1NameIndex() < 50 && GameManager.Instance.getTop1NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[0].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop1NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                else if (GameManager.Instance.getTop1NameIndex() == 0)
                {
                    // For index 0, only the first direct child in hierarchy order is activated,
                    // then the loop breaks. With no children, nothing happens.
                    foreach (Transform tempTr1 in topTouXiang[0].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }

                else if (GameManager.Instance.getTop1NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[0].transform)
                    {
                        // For indices 50..111, integer division maps each pair of indices to one
                        // number, index/2 - 8. For example, 50 and 51 both give 17 and 111 gives
                        // 47, so the matched numbers run from 17 to 47, again by substring.
                        if (tempTr1.name.Contains((GameManager.Instance.getTop1NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

            }
            else
            {
                // Sentinel row: the current Wanjia name is shown instead of an allNames entry, and
                // this rank's marker is activated.
                topName[0].text = GameManager.Instance.getWanjiaName();
                wanjia1.SetActive(true);
            }

            // Rank 2 follows the same rule, with topName[1], topTouXiang[1] and wanjia2. The array
            // slot is always one less than the rank number.
            if (tempName[1] != util.Instance.WanJiaName)
            {
                topName[1].text = util.Instance.allNames[GameManager.Instance.getTop2NameIndex()];

                if (GameManager.Instance.getTop2NameIndex() < 50 && GameManager.Instance.getTop2NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[1].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop2NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                else if (GameManager.Instance.getTop2NameIndex() == 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[1].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }

                else if (GameManager.Instance.getTop2NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[1].transform)
                    {
                        if (tempTr1.name.Contains((GameManager.Instance.getTop2NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                topName[1].text = GameManager.Instance.getWanjiaName();
                wanjia2.SetActive(true);
            }

            if (tempName[2] != util.Instance.WanJiaName)
            {
                topName[2].text = util.Instance.allNames[GameManager.Instance.getTop3NameIndex()];
                if (GameManager.Instance.getTop3NameIndex() < 50 && GameManager.Instance.getTop3NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[2].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop3NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                // Here the index-0 test starts a new if instead of an else if. The three
                // conditions exclude each other, so the outcome matches the other ranks.
                if (GameManager.Instance.getTop3NameIndex() == 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[2].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }
                else if (GameManager.Instance.getTop3NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[2].transform)
                    {
                        if (tempTr1.name.Contains((GameManager.Instance.getTop3NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                topName[2].text = GameManager.Instance.getWanjiaName();
                wanjia3.SetActive(true);
            }

            if (tempName[3] != util.Instance.WanJiaName)
            {
                topName[3].text = util.Instance.allNames[GameManager.Instance.getTop4NameIndex()];

                if (GameManager.Instance.getTop4NameIndex() < 50 && GameManager.Instance.getTop4NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[3].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop4NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                else if (GameManager.Instance.getTop4NameIndex() == 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[3].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }

                else if (GameManager.Instance.getTop4NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[3].transform)
                    {
                        if (tempTr1.name.Contains((GameManager.Instance.getTop4NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                topName[3].text = GameManager.Instance.getWanjiaName();
                wanjia4.SetActive(true);
            }

            if (tempName[4] != util.Instance.WanJiaName)
            {
                topName[4].text = util.Instance.allNames[GameManager.Instance.getTop5NameIndex()];

                if (GameManager.Instance.getTop5NameIndex() < 50 && GameManager.Instance.getTop5NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[4].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop5NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                else if (GameManager.Instance.getTop5NameIndex() == 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[4].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }

                else if (GameManager.Instance.getTop5NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[4].transform)
                    {
                        if (tempTr1.name.Contains((GameManager.Instance.getTop5NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                topName[4].text = GameManager.Instance.getWanjiaName();
                wanjia5.SetActive(true);
            }

            if (tempName[5] != util.Instance.WanJiaName)
            {
                topName[5].text = util.Instance.allNames[GameManager.Instance.getTop6NameIndex()];

                if (GameManager.Instance.getTop6NameIndex() < 50 && GameManager.Instance.getTop6NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[5].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop6NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                else if (GameManager.Instance.getTop6NameIndex() == 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[5].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }

                else if (GameManager.Instance.getTop6NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[5].transform)
                    {
                        if (tempTr1.name.Contains((GameManager.Instance.getTop6NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                topName[5].text = GameManager.Instance.getWanjiaName();
                wanjia6.SetActive(true);
            }

            if (tempName[6] != util.Instance.WanJiaName)
            {
                topName[6].text = util.Instance.allNames[GameManager.Instance.getTop7NameIndex()];

                if (GameManager.Instance.getTop7NameIndex() < 50 && GameManager.Instance.getTop7NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[6].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop7NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                else if (GameManager.Instance.getTop7NameIndex() == 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[6].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }

                else if (GameManager.Instance.getTop7NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[6].transform)
                    {
                        if (tempTr1.name.Contains((GameManager.Instance.getTop7NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                topName[6].text = GameManager.Instance.getWanjiaName();
                wanjia7.SetActive(true);
            }

            if (tempName[7] != util.Instance.WanJiaName)
            {
                topName[7].text = util.Instance.allNames[GameManager.Instance.getTop8NameIndex()];

                if (GameManager.Instance.getTop8NameIndex() < 50 && GameManager.Instance.getTop8NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[7].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop8NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                else if (GameManager.Instance.getTop8NameIndex() == 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[7].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }

                else if (GameManager.Instance.getTop8NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[7].transform)
                    {
                        if (tempTr1.name.Contains((GameManager.Instance.getTop8NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                topName[7].text = GameManager.Instance.getWanjiaName();
                wanjia8.SetActive(true);
            }

            if (tempName[8] != util.Instance.WanJiaName)
            {
                topName[8].text = util.Instance.allNames[GameManager.Instance.getTop9NameIndex()];

                if (GameManager.Instance.getTop9NameIndex() < 50 && GameManager.Instance.getTop9NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[8].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop9NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                else if (GameManager.Instance.getTop9NameIndex() == 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[8].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }

                else if (GameManager.Instance.getTop9NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[8].transform)
                    {
                        if (tempTr1.name.Contains((GameManager.Instance.getTop9NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                topName[8].text = GameManager.Instance.getWanjiaName();
                wanjia9.SetActive(true);
            }

            // Rank 10 is the last row that gets a name index. The eleventh score from the sorted
            // list never receives one.
            if (tempName[9] != util.Instance.WanJiaName)
            {
                topName[9].text = util.Instance.allNames[GameManager.Instance.getTop10NameIndex()];

                if (GameManager.Instance.getTop10NameIndex() < 50 && GameManager.Instance.getTop10NameIndex() != 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[9].transform)
                    {
                        if (tempTr1.name.Contains(GameManager.Instance.getTop10NameIndex() + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }

                else if (GameManager.Instance.getTop10NameIndex() == 0)
                {
                    foreach (Transform tempTr1 in topTouXiang[9].transform)
                    {
                        tempTr1.gameObject.SetActive(true);
                        break;
                    }
                }

                else if (GameManager.Instance.getTop10NameIndex() >= 50)
                {
                    foreach (Transform tempTr1 in topTouXiang[9].transform)
                    {
                        if (tempTr1.name.Contains((GameManager.Instance.getTop10NameIndex() / 2 - 8) + ""))
                        {
                            tempTr1.gameObject.SetActive(true);
                        }
                    }
                }
            }
            else
            {
                topName[9].text = GameManager.Instance.getWanjiaName();
                wanjia10.SetActive(true);
            }

            // Scores are stored from the descending list, so Top1FenShu is the highest and
            // Top10FenShu the tenth; the eleventh entry is discarded.
            GameManager.Instance.setTop1FenShu((int)fenshuTemp[0]);
            GameManager.Instance.setTop2FenShu((int)fenshuTemp[1]);
            GameManager.Instance.setTop3FenShu((int)fenshuTemp[2]);
            GameManager.Instance.setTop4FenShu((int)fenshuTemp[3]);
            GameManager.Instance.setTop5FenShu((int)fenshuTemp[4]);
            GameManager.Instance.setTop6FenShu((int)fenshuTemp[5]);
            GameManager.Instance.setTop7FenShu((int)fenshuTemp[6]);
            GameManager.Instance.setTop8FenShu((int)fenshuTemp[7]);
            GameManager.Instance.setTop9FenShu((int)fenshuTemp[8]);
            GameManager.Instance.setTop10FenShu((int)fenshuTemp[9]);
            // Both Wanjia score parts are zeroed once merged into the table. Right after a
            // refresh, getPaiHangBang therefore shows 0 in slot 10, and the next refresh counts
            // only the score gained since.
            GameManager.Instance.setWanjiaFenShu1(0);
            GameManager.Instance.setWanjiaFenShu2(0);

            // Recomputes the same value as old from the same nowTime, so the saved time matches
            // the instant used in the elapsed check.
            GameManager.Instance.setCountFenShuTime((int)(nowTime - new DateTime(2000, 1, 1)).TotalSeconds);
        }

    }

    /// <summary>
    /// Draws the ten stored rows plus the Wanjia row on every start. After a refresh it draws the
    /// same rows a second time; repeated text assignment and SetActive(true) leave the result
    /// unchanged.
    /// </summary>
    void getPaiHangBang()
    {
        // Uses the same per-rank rules as the refresh code, but reads the stored indices. This
        // lets the rows stay the same across starts until the next refresh.
        if (GameManager.Instance.getTop1NameIndex() != util.Instance.WanJiaName)
        {
            topName[0].text = util.Instance.allNames[GameManager.Instance.getTop1NameIndex()];

            if (GameManager.Instance.getTop1NameIndex() < 50 && GameManager.Instance.getTop1NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[0].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop1NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop1NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[0].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop1NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[0].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop1NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[0].text = GameManager.Instance.getWanjiaName();
            wanjia1.SetActive(true);
        }

        // Rank 2 again pairs topName[1] and topTouXiang[1] with marker wanjia2.
        if (GameManager.Instance.getTop2NameIndex() != util.Instance.WanJiaName)
        {
            topName[1].text = util.Instance.allNames[GameManager.Instance.getTop2NameIndex()];

            if (GameManager.Instance.getTop2NameIndex() < 50 && GameManager.Instance.getTop2NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[1].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop2NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop2NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[1].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop2NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[1].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop2NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[1].text = GameManager.Instance.getWanjiaName();
            wanjia2.SetActive(true);
        }

        if (GameManager.Instance.getTop3NameIndex() != util.Instance.WanJiaName)
        {
            topName[2].text = util.Instance.allNames[GameManager.Instance.getTop3NameIndex()];
            if (GameManager.Instance.getTop3NameIndex() < 50 && GameManager.Instance.getTop3NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[2].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop3NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop3NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[2].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop3NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[2].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop3NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[2].text = GameManager.Instance.getWanjiaName();
            wanjia3.SetActive(true);
        }

        if (GameManager.Instance.getTop4NameIndex() != util.Instance.WanJiaName)
        {
            topName[3].text = util.Instance.allNames[GameManager.Instance.getTop4NameIndex()];

            if (GameManager.Instance.getTop4NameIndex() < 50 && GameManager.Instance.getTop4NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[3].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop4NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop4NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[3].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop4NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[3].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop4NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[3].text = GameManager.Instance.getWanjiaName();
            wanjia4.SetActive(true);
        }

        if (GameManager.Instance.getTop5NameIndex() != util.Instance.WanJiaName)
        {
            topName[4].text = util.Instance.allNames[GameManager.Instance.getTop5NameIndex()];

            if (GameManager.Instance.getTop5NameIndex() < 50 && GameManager.Instance.getTop5NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[4].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop5NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop5NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[4].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop5NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[4].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop5NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[4].text = GameManager.Instance.getWanjiaName();
            wanjia5.SetActive(true);
        }

        if (GameManager.Instance.getTop6NameIndex() != util.Instance.WanJiaName)
        {
            topName[5].text = util.Instance.allNames[GameManager.Instance.getTop6NameIndex()];

            if (GameManager.Instance.getTop6NameIndex() < 50 && GameManager.Instance.getTop6NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[5].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop6NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop6NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[5].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop6NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[5].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop6NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[5].text = GameManager.Instance.getWanjiaName();
            wanjia6.SetActive(true);
        }

        if (GameManager.Instance.getTop7NameIndex() != util.Instance.WanJiaName)
        {
            topName[6].text = util.Instance.allNames[GameManager.Instance.getTop7NameIndex()];

            if (GameManager.Instance.getTop7NameIndex() < 50 && GameManager.Instance.getTop7NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[6].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop7NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop7NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[6].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop7NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[6].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop7NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[6].text = GameManager.Instance.getWanjiaName();
            wanjia7.SetActive(true);
        }

        if (GameManager.Instance.getTop8NameIndex() != util.Instance.WanJiaName)
        {
            topName[7].text = util.Instance.allNames[GameManager.Instance.getTop8NameIndex()];
            if (GameManager.Instance.getTop8NameIndex() < 50 && GameManager.Instance.getTop8NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[7].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop8NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop8NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[7].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop8NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[7].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop8NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[7].text = GameManager.Instance.getWanjiaName();
            wanjia8.SetActive(true);
        }

        if (GameManager.Instance.getTop9NameIndex() != util.Instance.WanJiaName)
        {
            topName[8].text = util.Instance.allNames[GameManager.Instance.getTop9NameIndex()];

            if (GameManager.Instance.getTop9NameIndex() < 50 && GameManager.Instance.getTop9NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[8].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop9NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop9NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[8].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop9NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[8].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop9NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[8].text = GameManager.Instance.getWanjiaName();
            wanjia9.SetActive(true);
        }

        // Rank 10 is the last stored row. The Wanjia row follows outside the ranking.
        if (GameManager.Instance.getTop10NameIndex() != util.Instance.WanJiaName)
        {
            topName[9].text = util.Instance.allNames[GameManager.Instance.getTop10NameIndex()];

            if (GameManager.Instance.getTop10NameIndex() < 50 && GameManager.Instance.getTop10NameIndex() != 0)
            {
                foreach (Transform tempTr1 in topTouXiang[9].transform)
                {
                    if (tempTr1.name.Contains(GameManager.Instance.getTop10NameIndex() + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }

            else if (GameManager.Instance.getTop10NameIndex() == 0)
            {
                foreach (Transform tempTr1 in topTouXiang[9].transform)
                {
                    tempTr1.gameObject.SetActive(true);
                    break;
                }
            }

            else if (GameManager.Instance.getTop10NameIndex() >= 50)
            {
                foreach (Transform tempTr1 in topTouXiang[9].transform)
                {
                    if (tempTr1.name.Contains((GameManager.Instance.getTop10NameIndex() / 2 - 8) + ""))
                    {
                        tempTr1.gameObject.SetActive(true);
                    }
                }
            }
        }
        else
        {
            topName[9].text = GameManager.Instance.getWanjiaName();
            wanjia10.SetActive(true);
        }

        topName[10].text = GameManager.Instance.getWanjiaName();//最后剩下的位置是玩家的位置

        // Each stored score is written as a plain decimal string by concatenating it with an empty
        // string.
        topFenshu[0].text = GameManager.Instance.getTop1FenShu() + "";
        topFenshu[1].text = GameManager.Instance.getTop2FenShu() + "";
        topFenshu[2].text = GameManager.Instance.getTop3FenShu() + "";
        topFenshu[3].text = GameManager.Instance.getTop4FenShu() + "";
        topFenshu[4].text = GameManager.Instance.getTop5FenShu() + "";
        topFenshu[5].text = GameManager.Instance.getTop6FenShu() + "";
        topFenshu[6].text = GameManager.Instance.getTop7FenShu() + "";
        topFenshu[7].text = GameManager.Instance.getTop8FenShu() + "";
        topFenshu[8].text = GameManager.Instance.getTop9FenShu() + "";
        topFenshu[9].text = GameManager.Instance.getTop10FenShu() + "";
        // Slot 10 shows the live sum of both Wanjia parts. It can differ from every stored score
        // until the next refresh merges it into the ranking.
        topFenshu[10].text = (GameManager.Instance.getWanjiaFenShu1() + GameManager.Instance.getWanjiaFenShu2()) + "";
    }
    #endregion
}
