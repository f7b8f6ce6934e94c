/*
 * Keeps one GameUserData record for a scene object and puts a get/set method in front of each of
 * its fields, so other scripts read and change game progress through this one component. Awake
 * builds the record and calls Load. It then seeds first-run values and repairs a few counters
 * found at zero or below, calling Save after each repair. Every setter writes its field and calls
 * Save at once, so there is no batching or later flush, while getters only return fields of the
 * in-memory record. Callers reach the component through the static Instance, set in Awake and
 * Start, or through Instance2, which searches the scene when unset. The record exists only after
 * Awake, so no method that touches data may run before it.
 */
using UnityEngine;


/// <summary>
/// 保存一些游戏数据
/// </summary>
public class GameManager : MonoBehaviour {

	

	
	 /// <summary>
	 /// Holds every value this component exposes. Awake creates and loads it, and ResetData
	 /// replaces it whole. All accessors read or write it directly, so calling any of them before
	 /// Awake has run dereferences an unset reference and throws. A change made through a setter
	 /// reaches Save only because each setter calls Save itself.
	 /// </summary>
	 GameUserData data ; 

    /// <summary>
    /// Both Awake and Start assign this to whichever GameManager ran them. With more than one
    /// GameManager in a scene, the last one to run either method is the one other scripts get. This
    /// class never clears it, so it keeps its reference after that object's scene goes away until
    /// another instance overwrites it.
    /// </summary>
    public static GameManager Instance;
    
    /// <summary>
    /// Cache used only by Instance2. The scene search fills it lazily, and neither Awake nor Start
    /// sets it, so it can hold a different GameManager than Instance when several exist.
    /// </summary>
    private static GameManager myInstance;

    /// <summary>
    /// Lookup that does not depend on Awake having run. The first access searches the loaded scene,
    /// and later accesses reuse the cached result. If no GameManager is found the cache stays null,
    /// so every access repeats the search and returns null.
    /// </summary>
    public static GameManager Instance2  
    {  
        get  
        {  
            //如果没有赋值那么进行查找  
            if (myInstance == null)  
            {  
                // FindObjectOfType returns an active loaded GameManager or null. The as-cast
                // yields null instead of throwing if the result cannot be cast.
                myInstance =  FindObjectOfType (typeof (GameManager)) as GameManager ;  
            }  
            return myInstance;  
        }  
    }  

	void Start () {
	
        // Repeats the assignment from Awake. Start runs after the Awake calls of objects loaded
        // with it, so the last GameManager to reach Start ends up as Instance.
        Instance = this;

	}

    /// <summary>
    /// Creates and loads the record, then runs a fixed sequence of checks. Each check rewrites and
    /// saves fields only when its condition holds. The first block is the full first-run seed, and
    /// the later blocks are independent and call Save on their own. A fresh record can therefore be
    /// saved several times in one Awake, and some checks below save again on every launch.
    /// </summary>
    void Awake()
    {
        //游戏加载数据
        this.data = new GameUserData();
        // Load must come before every check below, because they all test loaded values. Checked
        // against a bare constructed record, they would reseed on every launch.
        this.data.Load();

        // First-run seed. It runs only while zuanshi1 is zero or below and initJBFlag is still
        // false. The block sets initJBFlag to true before saving, so a later launch that loads the
        // flag as true skips it, even if zuanshi1 has been spent down to 0. Example: loaded
        // zuanshi1 = 0 and initJBFlag = false, so the block runs and zuanshi1 becomes 20. On the
        // next launch, zuanshi1 = 0 and initJBFlag = true, so the block is skipped and zuanshi1
        // stays 0.
        if (this.data.zuanshi1 <= 0 && data.initJBFlag == false)
        {
            // Cleared first, so a freshly seeded record always starts with this flag false,
            // whatever Load returned.
            this.data.isSongZuanShi20 = false;

            //初始化游戏参数

            this.data.zuanshi1 = 20;
            // zuanshi1 is seeded to 20 just above, which also takes it past the zero test in the
            // gate. zuanshi2 starts at 0.
            this.data.zuanshi2 = 0;


            // jinbi1 and jinbi2 are seeded with different amounts, 100 and 400. The setters
            // further down overwrite them unchanged, with no bounds applied.
            this.data.jinbi1 = 100;
            this.data.jinbi2 = 400;


            // Both high scores start at 0. setTiaoZhanHighScore1/2 overwrite them without
            // comparing, so a caller that wants a maximum must compare first.
            this.data.tiaozhanHighScore1 = 0;
            this.data.tiaozhanHighScore2 = 0;

            // The running coin counter starts at 0. addLevelJinbiShuliang adds onto it, and
            // setLevelJinbiShuliangTo0 puts it back to this value.
            this.data.levelJinBiShuLiang = 0;

            this.data.isGetJiangLi = false;


            //所有武器等级
            this.data.putong_1_Level1 = 1;
            // Together with the line above, every weapon's Level1 field starts at 1 and, below,
            // every Level2 field at 0. The weapon setters store whatever int they are given.
            this.data.qiangli_2_Level1 = 1;
            this.data.chaoji_3_Level1 = 1;

            this.data.teshu_4_Level1 = 1;
            this.data.bingdong_5_Level1 = 1;
            this.data.dusu_6_Level1 = 1;
            this.data.tudou_7_Level1 = 1;
            this.data.shandian_8_Level1 = 1;

            this.data.putong_1_Level2 = 0;
            this.data.qiangli_2_Level2 = 0;
            this.data.chaoji_3_Level2 = 0;
            this.data.teshu_4_Level2 = 0;
            this.data.bingdong_5_Level2 = 0;
            this.data.dusu_6_Level2 = 0;
            this.data.tudou_7_Level2 = 0;
            this.data.shandian_8_Level2 = 0;

            // hongxinShuliang1 and hongxinShuliang2 both start at 0. setHongXinShuLiangMAX later
            // writes a fixed large value into hongxinShuliang1 only.
            this.data.hongxinShuliang1 = 0;
            this.data.hongxinShuliang2 = 0;




            this.data.playerJingYanZhi1 = 0;
            this.data.playerJingYanZhi2 = 0;

            // The DaoJu2 counts start at 2 each, while the matching DaoJu1 counts below start at
            // 0. The two sets are seeded differently and kept in separate fields.
            this.data.hongxinDaoJu2 = 2;
            this.data.huoyuDaoJu2 = 2;
            this.data.zangTingDaoJu2 = 2;

            this.data.hongxinDaoJu1 = 0;
            this.data.huoyuDaoJu1 = 0;
            this.data.zangTingDaoJu1 = 0;

            // Starts false. getIsTiaoZhan returns this saved value until setIsTiaoZhan changes it.
            this.data.isTiaoZhanMoShi = false;

            // allLevel is written only here and read only by getAllLevel, because no setter for it
            // exists. nowlevel starts at 1.
            this.data.allLevel = 41;
            this.data.nowlevel = 1;
            this.data.level1Star = 0;
            // Level 1 is the only level given state 1. Every other State and every Star count
            // starts at 0, so on a fresh record the State fields single out level 1.
            this.data.level1State = 1;
            this.data.level2Star = 0;
            this.data.level2State = 0;
            this.data.level3Star = 0;
            this.data.level3State = 0;
            this.data.level4Star = 0;
            this.data.level4State = 0;
            this.data.level5Star = 0;
            this.data.level5State = 0;
            this.data.level6Star = 0;
            this.data.level6State = 0;
            this.data.level7Star = 0;
            this.data.level7State = 0;
            this.data.level8Star = 0;
            this.data.level8State = 0;
            this.data.level9Star = 0;
            this.data.level9State = 0;
            this.data.level10Star = 0;
            this.data.level10State = 0;

            this.data.level11Star = 0;
            this.data.level11State = 0;
            this.data.level12Star = 0;
            this.data.level12State = 0;
            this.data.level13Star = 0;
            this.data.level13State = 0;
            this.data.level14Star = 0;
            this.data.level14State = 0;
            this.data.level15Star = 0;
            this.data.level15State = 0;
            this.data.level16Star = 0;
            this.data.level16State = 0;
            this.data.level17Star = 0;
            this.data.level17State = 0;
            this.data.level18Star = 0;
            this.data.level18State = 0;
            this.data.level19Star = 0;
            this.data.level19State = 0;
            this.data.level20Star = 0;
            this.data.level20State = 0;



            this.data.level21Star = 0;
            this.data.level21State = 0;
            this.data.level22Star = 0;
            this.data.level22State = 0;
            this.data.level23Star = 0;
            this.data.level23State = 0;
            this.data.level24Star = 0;
            this.data.level24State = 0;
            this.data.level25Star = 0;
            this.data.level25State = 0;
            this.data.level26Star = 0;
            this.data.level26State = 0;
            this.data.level27Star = 0;
            this.data.level27State = 0;
            this.data.level28Star = 0;
            this.data.level28State = 0;
            this.data.level29Star = 0;
            this.data.level29State = 0;
            this.data.level30Star = 0;
            this.data.level30State = 0;



            this.data.level31Star = 0;
            this.data.level31State = 0;
            this.data.level32Star = 0;
            this.data.level32State = 0;
            this.data.level33Star = 0;
            this.data.level33State = 0;
            this.data.level34Star = 0;
            this.data.level34State = 0;
            this.data.level35Star = 0;
            this.data.level35State = 0;
            this.data.level36Star = 0;
            this.data.level36State = 0;
            this.data.level37Star = 0;
            this.data.level37State = 0;
            this.data.level38Star = 0;
            this.data.level38State = 0;
            this.data.level39Star = 0;
            this.data.level39State = 0;
            this.data.level40Star = 0;
            this.data.level40State = 0;

            // These three flags start false. Afterwards they change only through setBaoXiang,
            // setHeroSJOK and setDaoJuGMOK, or through ResetData.
            this.data.goumaiBaoxiang = false;
            this.data.heroSJOK = false;
            this.data.daojuGMOK = false;

            // The ShowDiren flags are reset here for levels 2 to 20 only. The flags for levels 21
            // to 40 keep what Load returned.
            this.data.level2ShowDiren = false;
            this.data.level3ShowDiren = false;
            this.data.level4ShowDiren = false;
            this.data.level5ShowDiren = false;
            this.data.level6ShowDiren = false;
            this.data.level7ShowDiren = false;
            this.data.level8ShowDiren = false;
            this.data.level9ShowDiren = false;
            this.data.level10ShowDiren = false;

            this.data.level11ShowDiren = false;
            this.data.level12ShowDiren = false;
            this.data.level13ShowDiren = false;
            this.data.level14ShowDiren = false;
            this.data.level15ShowDiren = false;
            this.data.level16ShowDiren = false;
            this.data.level17ShowDiren = false;
            this.data.level18ShowDiren = false;
            this.data.level19ShowDiren = false;
            this.data.level20ShowDiren = false;


            // Music and effect sound both start on. SetSound writes a separate field, soundType,
            // that this seed does not touch.
            this.data.isOpenMusic = true;
            this.data.isOpenEffectSound = true;

            // hongxinMAXFlag starts false, and so does showDongHua just below.
            this.data.hongxinMAXFlag = false;


            this.data.showDongHua = false;


            // Set inside the block before Save, so the saved record carries the flag that closes
            // the first-run gate on later launches.
            this.data.initJBFlag = true;


            // The per-level score and experience fields start at 0, and levelIsWin at false.
            this.data.levelFenshu1 = 0;
            this.data.levelFenshu2 = 0;
            this.data.levelJingyanzhi1 = 0;
            this.data.levelJingyanzhi2 = 0;

            this.data. levelIsWin = false;

            //最终保存
            this.data.Save();
        }

        //红星保存信息初始化
        if (this.data.hongxinHome <= 0 && data.hongxinFlag == false)
        {
            // Reached only when hongxinHome is zero or below and hongxinFlag is false. It gives
            // the starting count of 5, which is also the cap addHongXinHome enforces.
            this.data.hongxinHome = 5;
            // The flag is saved together with the count. After that, a hongxinHome of 0, for
            // example after reduceHongXinHome, is left at 0 on later launches instead of being
            // refilled.
            this.data.hongxinFlag = true;
            this.data.Save();
        }

        // Repairs both map values together when either is zero or below. Example: allMapCounter =
        // 5 and nowMapNomber = 0 after lastMap(1) from map 1, so both are written back as 5 and 1
        // and saved. A nowMapNomber larger than allMapCounter passes this check unchanged.
        if (this.data.allMapCounter <= 0 || this.data.nowMapNomber <= 0)
        {
            this.data.allMapCounter = 5;
            this.data.nowMapNomber = 1;
            this.data.Save();
        }


        // Tests the sum, not each field. With wanjiaFenShu1 = 5 and wanjiaFenShu2 = -5 the sum is
        // 0, so both are rewritten as 0. With 5 and -2 the sum is 3 and the negative value stays.
        // When both are already 0, the block runs and saves on every launch.
        if (this.data.wanjiaFenShu1 + this.data.wanjiaFenShu2 <= 0)
        {
            this.data.wanjiaFenShu1 = 0;
            this.data.wanjiaFenShu2 = 0;
            this.data.Save();
        }


        // A negative countFenShuTime is lifted to 0. A stored 0 also enters the block, so it is
        // rewritten and saved on every launch until something sets a positive value.
        if (this.data.countFenShuTime <= 0)
        {
            this.data.countFenShuTime = 0;
            this.data.Save();
        }


        // Same pattern for top1NameIndex: negatives become 0, and a stored 0 is rewritten and
        // saved again on each launch. Only the top-1 index is checked, and top2 to top10 stay as
        // loaded.
        if (this.data.top1NameIndex <= 0)
        {
            this.data.top1NameIndex = 0;
            this.data.Save();
        }



        // Assigned only after loading and every repair above. A script reading Instance in an
        // Awake that runs later sees a prepared record, while one whose Awake runs earlier sees
        // null or an earlier instance.
        Instance = this;

    }

    #region 金币

    /// <summary>
    /// Resets the coin counter to 0 and saves. With the add and get methods below, it forms a
    /// counter that is zeroed, added to, then read.
    /// </summary>
    public void setLevelJinbiShuliangTo0()
    {
        this.data.levelJinBiShuLiang = 0;
        this.data.Save();
    }

    /// <summary>
    /// Adds shuliang to the stored counter and saves. The amount is not checked, so a negative
    /// value subtracts, and in C#'s default unchecked context a sum past int.MaxValue wraps to a
    /// negative number. Example: counter 30, add 15, stored 45.
    /// </summary>
    public void addLevelJinbiShuliang(int shuliang)
    {
        this.data.levelJinBiShuLiang += shuliang;
        this.data.Save();
    }

    /// <summary>
    /// Returns the in-memory counter. Reading it does not call Load, so it reflects every add made
    /// since Awake.
    /// </summary>
    public int getLevelJinBiShuliang()
    {
        return this.data.levelJinBiShuLiang;
    }

    #endregion

    #region  挑战模式分数

    /// <summary>
    /// Overwrites the first high score with fenshu and saves, even when fenshu is lower than the
    /// stored value. No comparison happens here, unlike in SaveGameScore further down.
    /// </summary>
    public void setTiaoZhanHighScore1(int fenshu)
    {
        this.data.tiaozhanHighScore1 = fenshu;
        this.data.Save();
    }

    /// <summary>
    /// Returns the value last written by the setter or by the first-run seed.
    /// </summary>
    public int getTiaoZhanHighScore1()
    {
        return this.data.tiaozhanHighScore1;
    }

    /// <summary>
    /// Same as setTiaoZhanHighScore1 for the second field. The two scores are stored and saved
    /// independently.
    /// </summary>
    public void setTiaoZhanHighScore2(int fenshu)
    {
        this.data.tiaozhanHighScore2 = fenshu;
        this.data.Save();
    }

    public int getTiaoZhanHighScore2()
    {
        return this.data.tiaozhanHighScore2;
    }


    /// <summary>
    /// Stores the flag and saves. data without this. refers to the same field as in the other
    /// methods.
    /// </summary>
    public void setIsTiaoZhan(bool flag)
    {
        data.isTiaoZhanMoShi = flag;
        data.Save();

    }

    public bool getIsTiaoZhan()
    {
        return data.isTiaoZhanMoShi;
    }


    #endregion

    #region  是否赠钻石

    /// <summary>
    /// Stores the flag and saves. Apart from ResetData, only this setter and Awake's first-run
    /// seed, which writes false, change it.
    /// </summary>
    public void setIsGetJiangLi(bool isSong)
    {
        this.data.isGetJiangLi = isSong;
        this.data.Save();

    }

    public bool getIsGetJiangLi()
    {
        return this.data.isGetJiangLi;
    }


    /// <summary>
    /// Awake's first-run seed forces this flag to false before writing anything else. After that,
    /// only this setter and ResetData change it.
    /// </summary>
    public void setIsSongZuanShi20(bool isSong)
    {
        this.data.isSongZuanShi20 = isSong;
        this.data.Save();

    }

    public bool getIsSongZuanShi20()
    {
        return this.data.isSongZuanShi20;
    }
    #endregion

    #region  是否显示到达游玩时间的动画
    /// <summary>
    /// Stores showDongHua and saves. A fresh seed starts it false.
    /// </summary>
    public void setShowDongHua(bool isShow)
    {
        this.data.showDongHua = isShow;
        this.data.Save();
    }

    public bool getShowDongHua()
    {
        return this.data.showDongHua;
    }

    #endregion

    #region  红星MAX


    /// <summary>
    /// Stores hongxinMAXFlag and saves. It is not linked to setHongXinShuLiangMAX, which changes
    /// hongxinShuliang1 without touching this flag.
    /// </summary>
    public void setHongXingMAXFlag(bool isMAX)
    {
        this.data.hongxinMAXFlag = isMAX;
        this.data.Save();
    }

    public bool getHongXingMAXFlag()
    {
        return this.data.hongxinMAXFlag;
    }


    #endregion

    #region 音乐音效


    /// <summary>
    /// The music and effect-sound switches are stored in separate fields, and each setter saves on
    /// its own. Both start true on a fresh seed.
    /// </summary>
    public void setIsOpenMusic(bool isOpen)
    {
        this.data.isOpenMusic = isOpen;
        this.data.Save();
    }

    public bool getIsOpenMusic()
    {
        return this.data.isOpenMusic;
    }


    public void setIsOpenEffectSound(bool isOpen)
    {
        this.data.isOpenEffectSound = isOpen;
        this.data.Save();
    }

    public bool getIsOpenEffectSound()
    {
        return this.data.isOpenEffectSound;
    }

    #endregion


    #region 是否显示敌人







    /// <summary>
    /// Starts a run of set/get pairs, one pair per level from 2 to 40, each writing or reading one
    /// boolean field and saving after each set. There is no pair for level 1 and no indexed form,
    /// so a caller choosing a level at run time must branch to the matching method.
    /// </summary>
    public void setLevel2ShowDiren(bool ishow)
    {

        this.data.level2ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel2ShowDiren()
    {
        return this.data.level2ShowDiren;

    }


    public void setLevel3ShowDiren(bool ishow)
    {

        this.data.level3ShowDiren = ishow;
        this.data.Save();

    }

    public bool getLevel3ShowDiren()
    {
        return this.data.level3ShowDiren;

    }

    public void setLevel4ShowDiren(bool ishow)
    {

        this.data.level4ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel4ShowDiren()
    {
        return this.data.level4ShowDiren;

    }

    public void setLevel5ShowDiren(bool ishow)
    {

        this.data.level5ShowDiren = ishow;
        this.data.Save();

    }

    public bool getLevel5ShowDiren()
    {
        return this.data.level5ShowDiren;

    }


    public void setLevel6ShowDiren(bool ishow)
    {

        this.data.level6ShowDiren = ishow;
        this.data.Save();
    }

    public bool getLevel6ShowDiren()
    {
        return this.data.level6ShowDiren;

    }


    public void setLevel7ShowDiren(bool ishow)
    {

        this.data.level7ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel7ShowDiren()
    {
        return this.data.level7ShowDiren;

    }


    public void setLevel8ShowDiren(bool ishow)
    {

        this.data.level8ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel8ShowDiren()
    {
        return this.data.level8ShowDiren;

    }

    public void setLevel9ShowDiren(bool ishow)
    {

        this.data.level9ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel9ShowDiren()
    {
        return this.data.level9ShowDiren;

    }

    public void setLevel10ShowDiren(bool ishow)
    {

        this.data.level10ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel10ShowDiren()
    {
        return this.data.level10ShowDiren;

    }




    /// <summary>
    /// Levels 11 to 20 follow the same pattern. Awake's first-run seed resets these flags to false.
    /// </summary>
    public void setLevel11ShowDiren(bool ishow)
    {

        this.data.level11ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel11ShowDiren()
    {
        return this.data.level11ShowDiren;

    }

    public void setLevel12ShowDiren(bool ishow)
    {

        this.data.level12ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel12ShowDiren()
    {
        return this.data.level12ShowDiren;

    }
    public void setLevel13ShowDiren(bool ishow)
    {

        this.data.level13ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel13ShowDiren()
    {
        return this.data.level13ShowDiren;

    }


    public void setLevel14ShowDiren(bool ishow)
    {

        this.data.level14ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel14ShowDiren()
    {
        return this.data.level14ShowDiren;

    }
    public void setLevel15ShowDiren(bool ishow)
    {

        this.data.level15ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel15ShowDiren()
    {
        return this.data.level15ShowDiren;

    }
    public void setLevel16ShowDiren(bool ishow)
    {

        this.data.level16ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel16ShowDiren()
    {
        return this.data.level16ShowDiren;

    }
    public void setLevel17ShowDiren(bool ishow)
    {

        this.data.level17ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel17ShowDiren()
    {
        return this.data.level17ShowDiren;

    }
    public void setLevel18ShowDiren(bool ishow)
    {

        this.data.level18ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel18ShowDiren()
    {
        return this.data.level18ShowDiren;

    }
    public void setLevel19ShowDiren(bool ishow)
    {

        this.data.level19ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel19ShowDiren()
    {
        return this.data.level19ShowDiren;

    }

    public void setLevel20ShowDiren(bool ishow)
    {

        this.data.level20ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel20ShowDiren()
    {
        return this.data.level20ShowDiren;

    }




    /// <summary>
    /// Levels 21 to 40 follow the same pattern. Awake's first-run seed does not touch their flags,
    /// so until a set they hold what Load returned.
    /// </summary>
    public void setLevel21ShowDiren(bool ishow)
    {

        this.data.level21ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel21ShowDiren()
    {
        return this.data.level21ShowDiren;

    }
    public void setLevel22ShowDiren(bool ishow)
    {

        this.data.level22ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel22ShowDiren()
    {
        return this.data.level22ShowDiren;

    }


    public void setLevel23ShowDiren(bool ishow)
    {

        this.data.level23ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel23ShowDiren()
    {
        return this.data.level23ShowDiren;

    }

    public void setLevel24ShowDiren(bool ishow)
    {

        this.data.level24ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel24ShowDiren()
    {
        return this.data.level24ShowDiren;

    }
    public void setLevel25ShowDiren(bool ishow)
    {

        this.data.level25ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel25ShowDiren()
    {
        return this.data.level25ShowDiren;

    }

    public void setLevel26ShowDiren(bool ishow)
    {

        this.data.level26ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel26ShowDiren()
    {
        return this.data.level26ShowDiren;

    }

    public void setLevel27ShowDiren(bool ishow)
    {

        this.data.level27ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel27ShowDiren()
    {
        return this.data.level27ShowDiren;

    }

    public void setLevel28ShowDiren(bool ishow)
    {

        this.data.level28ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel28ShowDiren()
    {
        return this.data.level28ShowDiren;

    }
    public void setLevel29ShowDiren(bool ishow)
    {

        this.data.level29ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel29ShowDiren()
    {
        return this.data.level29ShowDiren;

    }

    public void setLevel30ShowDiren(bool ishow)
    {

        this.data.level30ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel30ShowDiren()
    {
        return this.data.level30ShowDiren;

    }




    /// <summary>
    /// Levels 31 to 40 use one field each as well. Setting one level's flag never changes
    /// another's.
    /// </summary>
    public void setLevel31ShowDiren(bool ishow)
    {

        this.data.level31ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel31ShowDiren()
    {
        return this.data.level31ShowDiren;

    }
    public void setLevel32ShowDiren(bool ishow)
    {

        this.data.level32ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel32ShowDiren()
    {
        return this.data.level32ShowDiren;

    }


    public void setLevel33ShowDiren(bool ishow)
    {

        this.data.level33ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel33ShowDiren()
    {
        return this.data.level33ShowDiren;

    }

    public void setLevel34ShowDiren(bool ishow)
    {

        this.data.level34ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel34ShowDiren()
    {
        return this.data.level34ShowDiren;

    }
    public void setLevel35ShowDiren(bool ishow)
    {

        this.data.level35ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel35ShowDiren()
    {
        return this.data.level35ShowDiren;

    }

    public void setLevel36ShowDiren(bool ishow)
    {

        this.data.level36ShowDiren = ishow;
        this.data.Save();


    }

    public bool getLevel36ShowDiren()
    {
        return this.data.level36ShowDiren;

    }

    public void setLevel37ShowDiren(bool ishow)
    {

        this.data.level37ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel37ShowDiren()
    {
        return this.data.level37ShowDiren;

    }

    public void setLevel38ShowDiren(bool ishow)
    {

        this.data.level38ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel38ShowDiren()
    {
        return this.data.level38ShowDiren;

    }
    public void setLevel39ShowDiren(bool ishow)
    {

        this.data.level39ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel39ShowDiren()
    {
        return this.data.level39ShowDiren;

    }
    public void setLevel40ShowDiren(bool ishow)
    {

        this.data.level40ShowDiren = ishow;
        this.data.Save();


    }
    public bool getLevel40ShowDiren()
    {
        return this.data.level40ShowDiren;

    }



    #endregion

    #region  GM按钮

    /// <summary>
    /// Stores one flag and saves. This flag and the heroSJOK flag below both start false on a fresh
    /// seed.
    /// </summary>
    public void setDaoJuGMOK(bool isDaojuGM)
    {
        this.data.daojuGMOK = isDaojuGM;
        this.data.Save();

    }

    public bool getDaoJuGMOK()
    {
        return this.data.daojuGMOK;
    }

    public void setHeroSJOK(bool isHeroSJ)
    {
        this.data.heroSJOK = isHeroSJ;
        this.data.Save();

    }

    public bool getHeroSJOK()
    {
        return this.data.heroSJOK;
    }


    #endregion


    #region 游戏是否购买了宝箱
    /// <summary>
    /// Stores goumaiBaoxiang and saves. It starts false on first run.
    /// </summary>
    public void setBaoXiang(bool isGoumai)
    {
        this.data.goumaiBaoxiang = isGoumai;
        this.data.Save();

    }

    public bool getBaoXiang()
    {
        return this.data.goumaiBaoxiang;
    }


    /// <summary>
    /// levelIsWin is a single field, not one per level. Each call overwrites the previous result
    /// and saves.
    /// </summary>
    public void setLevelIsWin(bool isWin)
    {
        this.data.levelIsWin = isWin;
        this.data.Save();

    }

    public bool getLevelIsWin()
    {
        return this.data.levelIsWin;
    }


    #endregion

    #region 经验

    /// <summary>
    /// The two experience fields are stored separately. Each setter overwrites its field instead of
    /// adding to it, so a caller that accumulates must read, add and write back.
    /// </summary>
    public void setLevelJinYanZhi1(int jingyanzhi)
    {
        this.data.levelJingyanzhi1 = jingyanzhi;
        this.data.Save();
    }

    public int getLevelJinYanZhi1()
    {
        return this.data.levelJingyanzhi1;
    }

    public void setLevelJinYanZhi2(int jingyanzhi)
    {
        this.data.levelJingyanzhi2 = jingyanzhi;
        this.data.Save();
    }

    public int getLevelJinYanZhi2()
    {
        return this.data.levelJingyanzhi2;
    }




    #endregion

    #region 分数


    /// <summary>
    /// levelFenshu1 and levelFenshu2 follow the same overwrite-and-save pattern and start at 0 on
    /// first run.
    /// </summary>
    public void setLevelFenshu1(int fenshu)
    {
        this.data.levelFenshu1 = fenshu;
        this.data.Save();
    }

    public int getLevelFenshu1()
    {
        return this.data.levelFenshu1;
    }

    public void setLevelFenshu2(int fenshu)
    {
        this.data.levelFenshu2 = fenshu;
        this.data.Save();
    }

    public int getLevelFenshu2()
    {
        return this.data.levelFenshu2;
    }



    #endregion



    #region 排名信息
    // 个人信息  分数 名字 英雄的等级 

    public void setCountFenShuTime(int timeCount)
    {
        // Stores countFenShuTime and saves. Awake rewrites a zero or negative value to 0 on each
        // launch, so a positive value set here is left alone by that check, while a negative one
        // is cleared.
        this.data.countFenShuTime = timeCount;
        this.data.Save();
    }

    public int getCountFenShuTime()
    {
        return this.data.countFenShuTime;
    }

    //top1
    public void setTop1NameIndex(int nameIndex)
    {
        // Each of the ten ranking slots has its own name-index field and set/get pair. The index
        // is stored as given, with no bounds check. Of the ten, Awake checks only top1NameIndex,
        // turning negatives into 0.
        this.data.top1NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop1NameIndex()
    {
        return this.data.top1NameIndex;
    }

    //top2
    public void setTop2NameIndex(int nameIndex)
    {
        this.data.top2NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop2NameIndex()
    {
        return this.data.top2NameIndex;
    }

    //top3
    public void setTop3NameIndex(int nameIndex)
    {
        this.data.top3NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop3NameIndex()
    {
        return this.data.top3NameIndex;
    }


    //top4
    public void setTop4NameIndex(int nameIndex)
    {
        this.data.top4NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop4NameIndex()
    {
        return this.data.top4NameIndex;
    }


    //top5
    public void setTop5NameIndex(int nameIndex)
    {
        this.data.top5NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop5NameIndex()
    {
        return this.data.top5NameIndex;
    }


    //top6
    public void setTop6NameIndex(int nameIndex)
    {
        this.data.top6NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop6NameIndex()
    {
        return this.data.top6NameIndex;
    }


    //top7
    public void setTop7NameIndex(int nameIndex)
    {
        this.data.top7NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop7NameIndex()
    {
        return this.data.top7NameIndex;
    }

    //top8
    public void setTop8NameIndex(int nameIndex)
    {
        this.data.top8NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop8NameIndex()
    {
        return this.data.top8NameIndex;
    }

    //top9
    public void setTop9NameIndex(int nameIndex)
    {
        this.data.top9NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop9NameIndex()
    {
        return this.data.top9NameIndex;
    }


    //top10
    public void setTop10NameIndex(int nameIndex)
    {
        this.data.top10NameIndex = nameIndex;
        this.data.Save();
    }

    public int getTop10NameIndex()
    {
        return this.data.top10NameIndex;
    }














    //top1
    public void setTop1FenShu(int fenshu)
    {
        // One score field per ranking slot. Setting one slot does not shift or reorder the others,
        // so keeping the ten slots in order is up to the caller.
        this.data.top1FenShu = fenshu;
        this.data.Save();
    }

    public int getTop1FenShu()
    {
        return this.data.top1FenShu;
    }


    //top2
    public void setTop2FenShu(int fenshu)
    {
        this.data.top2FenShu = fenshu;
        this.data.Save();
    }

    public int getTop2FenShu()
    {
        return this.data.top2FenShu;
    }
    //top3
    public void setTop3FenShu(int fenshu)
    {
        this.data.top3FenShu = fenshu;
        this.data.Save();
    }

    public int getTop3FenShu()
    {
        return this.data.top3FenShu;
    }
    //top4
    public void setTop4FenShu(int fenshu)
    {
        this.data.top4FenShu = fenshu;
        this.data.Save();
    }

    public int getTop4FenShu()
    {
        return this.data.top4FenShu;
    }
    //top5
    public void setTop5FenShu(int fenshu)
    {
        this.data.top5FenShu = fenshu;
        this.data.Save();
    }

    public int getTop5FenShu()
    {
        return this.data.top5FenShu;
    }
    //top6
    public void setTop6FenShu(int fenshu)
    {
        this.data.top6FenShu = fenshu;
        this.data.Save();
    }

    public int getTop6FenShu()
    {
        return this.data.top6FenShu;
    }
    //top7
    public void setTop7FenShu(int fenshu)
    {
        this.data.top7FenShu = fenshu;
        this.data.Save();
    }

    public int getTop7FenShu()
    {
        return this.data.top7FenShu;
    }
    //top8
    public void setTop8FenShu(int fenshu)
    {
        this.data.top8FenShu = fenshu;
        this.data.Save();
    }

    public int getTop8FenShu()
    {
        return this.data.top8FenShu;
    }
    //top9
    public void setTop9FenShu(int fenshu)
    {
        this.data.top9FenShu = fenshu;
        this.data.Save();
    }

    public int getTop9FenShu()
    {
        return this.data.top9FenShu;
    }
    //top10
    public void setTop10FenShu(int fenshu)
    {
        this.data.top10FenShu = fenshu;
        this.data.Save();
    }

    public int getTop10FenShu()
    {
        return this.data.top10FenShu;
    }


    //名字
    public void setWanjiaName(string name)
    {
        // Stores the string as passed, with no check on its value, and saves. getWanjiaName
        // returns the in-memory value.
        this.data.wanjiaName = name;
        this.data.Save();

    }

    public string getWanjiaName()
    {
        return this.data.wanjiaName;
    }



    //玩家分数
    public void setWanjiaFenShu1(int fenshu)
    {
        // wanjiaFenShu1 and wanjiaFenShu2 are set separately, but Awake checks only their sum. If
        // the two together are zero or below at launch, both are reset to 0.
        this.data.wanjiaFenShu1 = fenshu;
        this.data.Save();
    }

    public int getWanjiaFenShu1()
    {
        return this.data.wanjiaFenShu1;
    }


    public void setWanjiaFenShu2(int fenshu)
    {
        this.data.wanjiaFenShu2 = fenshu;
        this.data.Save();
    }

    public int getWanjiaFenShu2()
    {
        return this.data.wanjiaFenShu2;
    }

    #endregion


    #region 所有关卡

    /// <summary>
    /// Returns allLevel, which Awake seeds as 41 on first run and which no method here changes.
    /// </summary>
    public int getAllLevel()
    {
        return this.data.allLevel;
    }

    /// <summary>
    /// selectlevel is separate from nowlevel. Only this setter writes it, while nowlevel is seeded
    /// to 1 in Awake and can also be incremented.
    /// </summary>
    public void setSelectLevel(int level)
    {
        this.data.selectlevel = level;
        this.data.Save();

    }

    public int getSelectLevel()
    {
        return this.data.selectlevel;
    }



    /// <summary>
    /// Overwrites nowlevel and saves. No bound against allLevel is applied.
    /// </summary>
    public void setNowLevel(int level)
    {
        this.data.nowlevel = level;
        this.data.Save();
    }

    /// <summary>
    /// Adds to nowlevel and saves, with no bound and no sign check. Example: nowlevel 41 plus 1
    /// stores 42, and adding -1 moves it back.
    /// </summary>
    public void addNowLevel(int level)
    {
        this.data.nowlevel += level;
        this.data.Save();
    }

    public int getNowLevel()
    {
        return this.data.nowlevel;
    }



    /// <summary>
    /// Per-level star and state accessors begin here, with five methods per level from 1 to 40: set
    /// and add for the star count, a star getter, and set/get for the state. Each level's values
    /// live in their own fields, so there is no loop or index form.
    /// </summary>
    public void setLevel1Star(int shuliang)
    {
        this.data.level1Star = shuliang;
        this.data.Save();
    }

    /// <summary>
    /// Adds to the stored star count with no cap, so repeated calls keep accumulating. Example: 2,
    /// add 3, stored 5; add 3 again, stored 8.
    /// </summary>
    public void addLevel1Star(int shuliang)
    {
        this.data.level1Star += shuliang;
        this.data.Save();
    }

    public int getLevel1Star()
    {
        return this.data.level1Star;
    }

    /// <summary>
    /// Stores the state as given. Awake seeds 1 for level 1 and 0 for the rest, and nothing here
    /// restricts which numbers are used.
    /// </summary>
    public void setLevel1State(int state)
    {
        this.data.level1State = state;
        this.data.Save();
    }

    public int getLevel1State()
    {
        return this.data.level1State;
    }


    public void setLevel2Star(int shuliang)
    {
        this.data.level2Star = shuliang;
        this.data.Save();
    }
    public void addLevel2Star(int shuliang)
    {
        this.data.level2Star += shuliang;
        this.data.Save();
    }
    public int getLevel2Star()
    {
        return this.data.level2Star;
    }
    public void setLevel2State(int state)
    {
        this.data.level2State = state;
        this.data.Save();
    }
    public int getLevel2State()
    {
        return this.data.level2State;
    }


    public void setLevel3Star(int shuliang)
    {
        this.data.level3Star = shuliang;
        this.data.Save();
    }
    public void addLevel3Star(int shuliang)
    {
        this.data.level3Star += shuliang;
        this.data.Save();
    }
    public int getLevel3Star()
    {
        return this.data.level3Star;
    }
    public void setLevel3State(int state)
    {
        this.data.level3State = state;
        this.data.Save();
    }
    public int getLevel3State()
    {
        return this.data.level3State;
    }


    public void setLevel4Star(int shuliang)
    {
        this.data.level4Star = shuliang;
        this.data.Save();
    }
    public void addLevel4Star(int shuliang)
    {
        this.data.level4Star += shuliang;
        this.data.Save();
    }
    public int getLevel4Star()
    {
        return this.data.level4Star;
    }
    public void setLevel4State(int state)
    {
        this.data.level4State = state;
        this.data.Save();
    }
    public int getLevel4State()
    {
        return this.data.level4State;
    }


    public void setLevel5Star(int shuliang)
    {
        this.data.level5Star = shuliang;
        this.data.Save();
    }
    public void addLevel5Star(int shuliang)
    {
        this.data.level5Star += shuliang;
        this.data.Save();
    }
    public int getLevel5Star()
    {
        return this.data.level5Star;
    }
    public void setLevel5State(int state)
    {
        this.data.level5State = state;
        this.data.Save();
    }
    public int getLevel5State()
    {
        return this.data.level5State;
    }


    public void setLevel6Star(int shuliang)
    {
        this.data.level6Star = shuliang;
        this.data.Save();
    }
    public void addLevel6Star(int shuliang)
    {
        this.data.level6Star += shuliang;
        this.data.Save();
    }
    public int getLevel6Star()
    {
        return this.data.level6Star;
    }
    public void setLevel6State(int state)
    {
        this.data.level6State = state;
        this.data.Save();
    }
    public int getLevel6State()
    {
        return this.data.level6State;
    }


    public void setLevel7Star(int shuliang)
    {
        this.data.level7Star = shuliang;
        this.data.Save();
    }
    public void addLevel7Star(int shuliang)
    {
        this.data.level7Star += shuliang;
        this.data.Save();
    }
    public int getLevel7Star()
    {
        return this.data.level7Star;
    }
    public void setLevel7State(int state)
    {
        this.data.level7State = state;
        this.data.Save();
    }
    public int getLevel7State()
    {
        return this.data.level7State;
    }


    public void setLevel8Star(int shuliang)
    {
        this.data.level8Star = shuliang;
        this.data.Save();
    }
    public void addLevel8Star(int shuliang)
    {
        this.data.level8Star += shuliang;
        this.data.Save();
    }
    public int getLevel8Star()
    {
        return this.data.level8Star;
    }
    public void setLevel8State(int state)
    {
        this.data.level8State = state;
        this.data.Save();
    }
    public int getLevel8State()
    {
        return this.data.level8State;
    }


    public void setLevel9Star(int shuliang)
    {
        this.data.level9Star = shuliang;
        this.data.Save();
    }
    public void addLevel9Star(int shuliang)
    {
        this.data.level9Star += shuliang;
        this.data.Save();
    }
    public int getLevel9Star()
    {
        return this.data.level9Star;
    }
    public void setLevel9State(int state)
    {
        this.data.level9State = state;
        this.data.Save();
    }
    public int getLevel9State()
    {
        return this.data.level9State;
    }


    public void setLevel10Star(int shuliang)
    {
        this.data.level10Star = shuliang;
        this.data.Save();
    }
    public void addLevel10Star(int shuliang)
    {
        this.data.level10Star += shuliang;
        this.data.Save();
    }
    public int getLevel10Star()
    {
        return this.data.level10Star;
    }
    public void setLevel10State(int state)
    {
        this.data.level10State = state;
        this.data.Save();
    }
    public int getLevel10State()
    {
        return this.data.level10State;
    }




    /// <summary>
    /// Levels 11 to 20 follow the same five-method shape. Their stars and states are reset to 0 by
    /// the first-run seed.
    /// </summary>
    public void setLevel11Star(int shuliang)
    {
        this.data.level11Star = shuliang;
        this.data.Save();
    }
    public void addLevel11Star(int shuliang)
    {
        this.data.level11Star += shuliang;
        this.data.Save();
    }
    public int getLevel11Star()
    {
        return this.data.level11Star;
    }
    public void setLevel11State(int state)
    {
        this.data.level11State = state;
        this.data.Save();
    }
    public int getLevel11State()
    {
        return this.data.level11State;
    }


    public void setLevel12Star(int shuliang)
    {
        this.data.level12Star = shuliang;
        this.data.Save();
    }
    public void addLevel12Star(int shuliang)
    {
        this.data.level12Star += shuliang;
        this.data.Save();
    }
    public int getLevel12Star()
    {
        return this.data.level12Star;
    }
    public void setLevel12State(int state)
    {
        this.data.level12State = state;
        this.data.Save();
    }
    public int getLevel12State()
    {
        return this.data.level12State;
    }
    public void setLevel13Star(int shuliang)
    {
        this.data.level13Star = shuliang;
        this.data.Save();
    }
    public void addLevel13Star(int shuliang)
    {
        this.data.level13Star += shuliang;
        this.data.Save();
    }
    public int getLevel13Star()
    {
        return this.data.level13Star;
    }
    public void setLevel13State(int state)
    {
        this.data.level13State = state;
        this.data.Save();
    }
    public int getLevel13State()
    {
        return this.data.level13State;
    }


    public void setLevel14Star(int shuliang)
    {
        this.data.level14Star = shuliang;
        this.data.Save();
    }
    public void addLevel14Star(int shuliang)
    {
        this.data.level14Star += shuliang;
        this.data.Save();
    }
    public int getLevel14Star()
    {
        return this.data.level14Star;
    }
    public void setLevel14State(int state)
    {
        this.data.level14State = state;
        this.data.Save();
    }
    public int getLevel14State()
    {
        return this.data.level14State;
    }
    public void setLevel15Star(int shuliang)
    {
        this.data.level15Star = shuliang;
        this.data.Save();
    }
    public void addLevel15Star(int shuliang)
    {
        this.data.level15Star += shuliang;
        this.data.Save();
    }
    public int getLevel15Star()
    {
        return this.data.level15Star;
    }
    public void setLevel15State(int state)
    {
        this.data.level15State = state;
        this.data.Save();
    }
    public int getLevel15State()
    {
        return this.data.level15State;
    }


    public void setLevel16Star(int shuliang)
    {
        this.data.level16Star = shuliang;
        this.data.Save();
    }
    public void addLevel16Star(int shuliang)
    {
        this.data.level16Star += shuliang;
        this.data.Save();
    }
    public int getLevel16Star()
    {
        return this.data.level16Star;
    }
    public void setLevel16State(int state)
    {
        this.data.level16State = state;
        this.data.Save();
    }
    public int getLevel16State()
    {
        return this.data.level16State;
    }
    public void setLevel17Star(int shuliang)
    {
        this.data.level17Star = shuliang;
        this.data.Save();
    }
    public void addLevel17Star(int shuliang)
    {
        this.data.level17Star += shuliang;
        this.data.Save();
    }
    public int getLevel17Star()
    {
        return this.data.level17Star;
    }
    public void setLevel17State(int state)
    {
        this.data.level17State = state;
        this.data.Save();
    }
    public int getLevel17State()
    {
        return this.data.level17State;
    }


    public void setLevel18Star(int shuliang)
    {
        this.data.level18Star = shuliang;
        this.data.Save();
    }
    public void addLevel18Star(int shuliang)
    {
        this.data.level18Star += shuliang;
        this.data.Save();
    }
    public int getLevel18Star()
    {
        return this.data.level18Star;
    }
    public void setLevel18State(int state)
    {
        this.data.level18State = state;
        this.data.Save();
    }
    public int getLevel18State()
    {
        return this.data.level18State;
    }
    public void setLevel19Star(int shuliang)
    {
        this.data.level19Star = shuliang;
        this.data.Save();
    }
    public void addLevel19Star(int shuliang)
    {
        this.data.level19Star += shuliang;
        this.data.Save();
    }
    public int getLevel19Star()
    {
        return this.data.level19Star;
    }
    public void setLevel19State(int state)
    {
        this.data.level19State = state;
        this.data.Save();
    }
    public int getLevel19State()
    {
        return this.data.level19State;
    }


    public void setLevel20Star(int shuliang)
    {
        this.data.level20Star = shuliang;
        this.data.Save();
    }
    public void addLevel20Star(int shuliang)
    {
        this.data.level20Star += shuliang;
        this.data.Save();
    }
    public int getLevel20Star()
    {
        return this.data.level20Star;
    }
    public void setLevel20State(int state)
    {
        this.data.level20State = state;
        this.data.Save();
    }
    public int getLevel20State()
    {
        return this.data.level20State;
    }




    /// <summary>
    /// From level 21 on, the add methods save on every call just as the setters do, so an add and a
    /// set in a row cause two saves.
    /// </summary>
    public void setLevel21Star(int shuliang)
    {
        this.data.level21Star = shuliang;
        this.data.Save();
    }
    public void addLevel21Star(int shuliang)
    {
        this.data.level21Star += shuliang;
        this.data.Save();
    }
    public int getLevel21Star()
    {
        return this.data.level21Star;
    }
    public void setLevel21State(int state)
    {
        this.data.level21State = state;
        this.data.Save();
    }
    public int getLevel21State()
    {
        return this.data.level21State;
    }


    public void setLevel22Star(int shuliang)
    {
        this.data.level22Star = shuliang;
        this.data.Save();
    }
    public void addLevel22Star(int shuliang)
    {
        this.data.level22Star += shuliang;
        this.data.Save();
    }
    public int getLevel22Star()
    {
        return this.data.level22Star;
    }
    public void setLevel22State(int state)
    {
        this.data.level22State = state;
        this.data.Save();
    }
    public int getLevel22State()
    {
        return this.data.level22State;
    }


    public void setLevel23Star(int shuliang)
    {
        this.data.level23Star = shuliang;
        this.data.Save();
    }
    public void addLevel23Star(int shuliang)
    {
        this.data.level23Star += shuliang;
        this.data.Save();
    }
    public int getLevel23Star()
    {
        return this.data.level23Star;
    }
    public void setLevel23State(int state)
    {
        this.data.level23State = state;
        this.data.Save();
    }
    public int getLevel23State()
    {
        return this.data.level23State;
    }

    public void setLevel24Star(int shuliang)
    {
        this.data.level24Star = shuliang;
        this.data.Save();
    }
    public void addLevel24Star(int shuliang)
    {
        this.data.level24Star += shuliang;
        this.data.Save();
    }
    public int getLevel24Star()
    {
        return this.data.level24Star;
    }
    public void setLevel24State(int state)
    {
        this.data.level24State = state;
        this.data.Save();
    }
    public int getLevel24State()
    {
        return this.data.level24State;
    }
    public void setLevel25Star(int shuliang)
    {
        this.data.level25Star = shuliang;
        this.data.Save();
    }
    public void addLevel25Star(int shuliang)
    {
        this.data.level25Star += shuliang;
        this.data.Save();
    }
    public int getLevel25Star()
    {
        return this.data.level25Star;
    }
    public void setLevel25State(int state)
    {
        this.data.level25State = state;
        this.data.Save();
    }
    public int getLevel25State()
    {
        return this.data.level25State;
    }


    public void setLevel26Star(int shuliang)
    {
        this.data.level26Star = shuliang;
        this.data.Save();
    }
    public void addLevel26Star(int shuliang)
    {
        this.data.level26Star += shuliang;
        this.data.Save();
    }
    public int getLevel26Star()
    {
        return this.data.level26Star;
    }
    public void setLevel26State(int state)
    {
        this.data.level26State = state;
        this.data.Save();
    }
    public int getLevel26State()
    {
        return this.data.level26State;
    }


    public void setLevel27Star(int shuliang)
    {
        this.data.level27Star = shuliang;
        this.data.Save();
    }
    public void addLevel27Star(int shuliang)
    {
        this.data.level27Star += shuliang;
        this.data.Save();
    }
    public int getLevel27Star()
    {
        return this.data.level27Star;
    }
    public void setLevel27State(int state)
    {
        this.data.level27State = state;
        this.data.Save();
    }
    public int getLevel27State()
    {
        return this.data.level27State;
    }

    public void setLevel28Star(int shuliang)
    {
        this.data.level28Star = shuliang;
        this.data.Save();
    }
    public void addLevel28Star(int shuliang)
    {
        this.data.level28Star += shuliang;
        this.data.Save();
    }
    public int getLevel28Star()
    {
        return this.data.level28Star;
    }
    public void setLevel28State(int state)
    {
        this.data.level28State = state;
        this.data.Save();
    }
    public int getLevel28State()
    {
        return this.data.level28State;
    }
    public void setLevel29Star(int shuliang)
    {
        this.data.level29Star = shuliang;
        this.data.Save();
    }
    public void addLevel29Star(int shuliang)
    {
        this.data.level29Star += shuliang;
        this.data.Save();
    }
    public int getLevel29Star()
    {
        return this.data.level29Star;
    }
    public void setLevel29State(int state)
    {
        this.data.level29State = state;
        this.data.Save();
    }
    public int getLevel29State()
    {
        return this.data.level29State;
    }


    public void setLevel30Star(int shuliang)
    {
        this.data.level30Star = shuliang;
        this.data.Save();
    }
    public void addLevel30Star(int shuliang)
    {
        this.data.level30Star += shuliang;
        this.data.Save();
    }
    public int getLevel30Star()
    {
        return this.data.level30Star;
    }
    public void setLevel30State(int state)
    {
        this.data.level30State = state;
        this.data.Save();
    }
    public int getLevel30State()
    {
        return this.data.level30State;
    }




    /// <summary>
    /// Levels 31 to 40 finish the run. Level 40 is the highest level that has fields here.
    /// </summary>
    public void setLevel31Star(int shuliang)
    {
        this.data.level31Star = shuliang;
        this.data.Save();
    }
    public void addLevel31Star(int shuliang)
    {
        this.data.level31Star += shuliang;
        this.data.Save();
    }
    public int getLevel31Star()
    {
        return this.data.level31Star;
    }
    public void setLevel31State(int state)
    {
        this.data.level31State = state;
        this.data.Save();
    }
    public int getLevel31State()
    {
        return this.data.level31State;
    }


    public void setLevel32Star(int shuliang)
    {
        this.data.level32Star = shuliang;
        this.data.Save();
    }
    public void addLevel32Star(int shuliang)
    {
        this.data.level32Star += shuliang;
        this.data.Save();
    }
    public int getLevel32Star()
    {
        return this.data.level32Star;
    }
    public void setLevel32State(int state)
    {
        this.data.level32State = state;
        this.data.Save();
    }
    public int getLevel32State()
    {
        return this.data.level32State;
    }


    public void setLevel33Star(int shuliang)
    {
        this.data.level33Star = shuliang;
        this.data.Save();
    }
    public void addLevel33Star(int shuliang)
    {
        this.data.level33Star += shuliang;
        this.data.Save();
    }
    public int getLevel33Star()
    {
        return this.data.level33Star;
    }
    public void setLevel33State(int state)
    {
        this.data.level33State = state;
        this.data.Save();
    }
    public int getLevel33State()
    {
        return this.data.level33State;
    }

    public void setLevel34Star(int shuliang)
    {
        this.data.level34Star = shuliang;
        this.data.Save();
    }
    public void addLevel34Star(int shuliang)
    {
        this.data.level34Star += shuliang;
        this.data.Save();
    }
    public int getLevel34Star()
    {
        return this.data.level34Star;
    }
    public void setLevel34State(int state)
    {
        this.data.level34State = state;
        this.data.Save();
    }
    public int getLevel34State()
    {
        return this.data.level34State;
    }
    public void setLevel35Star(int shuliang)
    {
        this.data.level35Star = shuliang;
        this.data.Save();
    }
    public void addLevel35Star(int shuliang)
    {
        this.data.level35Star += shuliang;
        this.data.Save();
    }
    public int getLevel35Star()
    {
        return this.data.level35Star;
    }
    public void setLevel35State(int state)
    {
        this.data.level35State = state;
        this.data.Save();
    }
    public int getLevel35State()
    {
        return this.data.level35State;
    }


    public void setLevel36Star(int shuliang)
    {
        this.data.level36Star = shuliang;
        this.data.Save();
    }
    public void addLevel36Star(int shuliang)
    {
        this.data.level36Star += shuliang;
        this.data.Save();
    }
    public int getLevel36Star()
    {
        return this.data.level36Star;
    }
    public void setLevel36State(int state)
    {
        this.data.level36State = state;
        this.data.Save();
    }
    public int getLevel36State()
    {
        return this.data.level36State;
    }
    public void setLevel37Star(int shuliang)
    {
        this.data.level37Star = shuliang;
        this.data.Save();
    }
    public void addLevel37Star(int shuliang)
    {
        this.data.level37Star += shuliang;
        this.data.Save();
    }
    public int getLevel37Star()
    {
        return this.data.level37Star;
    }
    public void setLevel37State(int state)
    {
        this.data.level37State = state;
        this.data.Save();
    }
    public int getLevel37State()
    {
        return this.data.level37State;
    }


    public void setLevel38Star(int shuliang)
    {
        this.data.level38Star = shuliang;
        this.data.Save();
    }
    public void addLevel38Star(int shuliang)
    {
        this.data.level38Star += shuliang;
        this.data.Save();
    }
    public int getLevel38Star()
    {
        return this.data.level38Star;
    }
    public void setLevel38State(int state)
    {
        this.data.level38State = state;
        this.data.Save();
    }
    public int getLevel38State()
    {
        return this.data.level38State;
    }
    public void setLevel39Star(int shuliang)
    {
        this.data.level39Star = shuliang;
        this.data.Save();
    }
    public void addLevel39Star(int shuliang)
    {
        this.data.level39Star += shuliang;
        this.data.Save();
    }
    public int getLevel39Star()
    {
        return this.data.level39Star;
    }
    public void setLevel39State(int state)
    {
        this.data.level39State = state;
        this.data.Save();
    }
    public int getLevel39State()
    {
        return this.data.level39State;
    }
    public void setLevel40Star(int shuliang)
    {
        this.data.level40Star = shuliang;
        this.data.Save();
    }
    public void addLevel40Star(int shuliang)
    {
        this.data.level40Star += shuliang;
        this.data.Save();
    }
    public int getLevel40Star()
    {
        return this.data.level40Star;
    }
    public void setLevel40State(int state)
    {
        this.data.level40State = state;
        this.data.Save();
    }
    public int getLevel40State()
    {
        return this.data.level40State;
    }




    #endregion

    #region 到达章节

    /// <summary>
    /// Overwrites allMapCounter and saves. Awake resets it to 5, along with nowMapNomber to 1,
    /// whenever either is zero or below at launch.
    /// </summary>
    public void setMapCounter(int shuliang)
    {
        this.data.allMapCounter = shuliang;
        this.data.Save();

    }
    /// <summary>
    /// Returns the count last stored by the setter or by the Awake repair.
    /// </summary>
    public int getMapCounter()
    {
        return this.data.allMapCounter;
    }


    /// <summary>
    /// Moves nowMapNomber forward by shuliang and saves, with no bound against allMapCounter.
    /// Example: at 5 of 5, nextMap(1) stores 6.
    /// </summary>
    public void nextMap(int shuliang)
    {
        this.data.nowMapNomber += shuliang;
        this.data.Save();
    }

    /// <summary>
    /// Moves back by shuliang with no lower bound. From 1, lastMap(1) stores 0, which the Awake map
    /// check replaces with 1, and allMapCounter with 5, on the next launch.
    /// </summary>
    public void lastMap(int shuliang)
    {
        this.data.nowMapNomber -= shuliang;
        this.data.Save();
    }

    /// <summary>
    /// Returns the in-memory value, which can be 0 or negative between a lastMap call and the next
    /// Awake repair.
    /// </summary>
    public int getNowMapNumber()
    {
        return this.data.nowMapNomber;
    }




    #endregion

    #region 小红心的 道具个数

    //玩家自己的

    public void setHongXinDaoju1(int shuliang)
    {
        // The item counts come in 1/2 pairs for three kinds, and each setter overwrites one count
        // and saves. On a fresh seed the 2 fields start at 2 and the 1 fields at 0.
        this.data.hongxinDaoJu1 = shuliang;
        this.data.Save();

    }

    public int getHongXinDaoju1()
    {
        return this.data.hongxinDaoJu1 ;

    }

    public void setHongXinDaoju2(int shuliang)
    {
        this.data.hongxinDaoJu2 = shuliang;
        this.data.Save();

    }

    public int getHongXinDaoju2()
    {
        return this.data.hongxinDaoJu2;
    }



    public void setHuoyuDaoJu1(int shuliang)
    {
        this.data.huoyuDaoJu1 = shuliang;
        this.data.Save();

    }

    public int getHuoyuDaoJu1()
    {
        return this.data.huoyuDaoJu1;
    }

    public void setHuoyuDaoJu2(int shuliang)
    {
        this.data.huoyuDaoJu2 = shuliang;
        this.data.Save();

    }

    public int getHuoyuDaoJu2()
    {
        return this.data.huoyuDaoJu2;
    }


    /// <summary>
    /// setZanTingDaoJu1/2 write the zangTingDaoJu fields, and the method and field names are
    /// spelled differently. Search by the field name when tracing this value.
    /// </summary>
    public void setZanTingDaoJu1(int shuliang)
    {
        this.data.zangTingDaoJu1 = shuliang;
        this.data.Save();

    }

    public int getZanTingDaoJu1()
    {
        return this.data.zangTingDaoJu1;

    }
    public void setZanTingDaoJu2(int shuliang)
    {
        this.data.zangTingDaoJu2 = shuliang;
        this.data.Save();
    }

    public int getZanTingDaoJu2()
    {
        return this.data.zangTingDaoJu2;

    }

    #endregion


    #region 玩家经验值经验值

    /// <summary>
    /// Two experience fields, each overwritten whole and saved. Both start at 0 on the first-run
    /// seed.
    /// </summary>
    public void setPlayerJingYanZhi1(int shuliang)
    {
        this.data.playerJingYanZhi1 = shuliang;
        this.data.Save();

    }

    public int getPlayerJingYanZhi1()
    {
        return this.data.playerJingYanZhi1;
    }

    public void setPlayerJingYanZhi2(int shuliang)
    {
        this.data.playerJingYanZhi2 = shuliang;
        this.data.Save();

    }

    public int getPlayerJingYanZhi2()
    {
        return this.data.playerJingYanZhi2;
    }





    #endregion


    #region 小红心本身的信息

    /// <summary>
    /// hongxinFlag is what stops Awake from refilling hongxinHome to 5. Setting it back to false
    /// lets the next launch refill a count at zero or below.
    /// </summary>
    public void setHongXinFlag(bool flag)
    {
        this.data.hongxinFlag = flag;
        this.data.Save();

    }

    public bool getHongXinFlag()
    {
        return this.data.hongxinFlag;

    }




    /// <summary>
    /// Sets hongxinHome to 5 through setHongXinHome, so the save happens there. 5 is the same
    /// ceiling addHongXinHome checks against and the count Awake seeds.
    /// </summary>
    public void setHongXinHomeMAX()
    {
        this.setHongXinHome(5);
    }

    //游戏红心个数

    public void setHongXinHome(int shuliang)
    {
        // Writes hongxinHome with no range check. A value above 5 is stored as given, and
        // addHongXinHome then refuses every non-negative addition until the count drops to 5 or
        // below.
        this.data.hongxinHome = shuliang;
        this.data.Save();

    }

    /// <summary>
    /// Adds only when the result stays at or below 5. Otherwise nothing changes and nothing is
    /// saved, and the count is not clamped to 5. Example: at 4, adding 1 gives 5 and saves. At 4,
    /// adding 2 would give 6, so the count stays 4.
    /// </summary>
    public void addHongXinHome(int shuliang)
    {
        if (this.data.hongxinHome + shuliang <= 5)
        {
            this.data.hongxinHome += shuliang;
            this.data.Save();
        }
    }
    /// <summary>
    /// Subtracts with no lower bound: at 1, reduceHongXinHome(2) stores -1. Awake refills a count
    /// at or below 0 to 5 only while hongxinFlag is false.
    /// </summary>
    public void reduceHongXinHome(int shuliang)
    {
        this.data.hongxinHome -= shuliang;
        this.data.Save();
    }
    /// <summary>
    /// Returns the in-memory count, which can lie outside 0 to 5 after setHongXinHome or
    /// reduceHongXinHome.
    /// </summary>
    public int getHongXinHome()
    {
        return this.data.hongxinHome;
    }




    /// <summary>
    /// Writes 999999999 into hongxinShuliang1 only, which fits in an int (maximum 2147483647).
    /// hongxinShuliang2 and hongxinMAXFlag are left as they are.
    /// </summary>
    public void setHongXinShuLiangMAX()
    {
        this.data.hongxinShuliang1 = 999999999;
        this.data.Save();
    }



    //玩家 
    public void setHongXinShuLiang1(int shuliang)
    {
        this.data.hongxinShuliang1 = shuliang;
        this.data.Save();
    }

    public int getHongXinShuLiang1()
    {
        return this.data.hongxinShuliang1;
    }




    //游戏中的
    ////////////////////////////////////////////////////////////
    public void setHongXinShuLiang2(int shuliang)
    {
        // Same overwrite-and-save as for the first count, applied to hongxinShuliang2.
        this.data.hongxinShuliang2 = shuliang;
        this.data.Save();

    }

    public int getHongXinShuLiang2()
    {
        return this.data.hongxinShuliang2;

    }




    #endregion


    #region 所有武器的

    /// <summary>
    /// Weapon levels cover eight kinds, each with a Level1 and a Level2 field and its own set/get
    /// pair. Awake seeds every Level1 field to 1 and every Level2 field to 0, and the setters store
    /// any int given.
    /// </summary>
    public void setPutong1Level1(int level)
    {
        this.data.putong_1_Level1 = level;
        this.data.Save();
    }
    public int getPutong1Level1()
    {
        return this.data.putong_1_Level1;
    }


    public void setPutong1Level2(int level)
    {
        this.data.putong_1_Level2 = level;
        this.data.Save();
    }
    public int getPutong1Level2()
    {
        return this.data.putong_1_Level2;
    }



    public void setQiangli2Level1(int level)
    {
        this.data.qiangli_2_Level1 = level;
        this.data.Save();
    }
    public int getQiangli2Level1()
    {
        return this.data.qiangli_2_Level1;
    }



    public void setQiangli2Level2(int level)
    {
        this.data.qiangli_2_Level2 = level;
        this.data.Save();
    }
    public int getQiangli2Level2()
    {
        return this.data.qiangli_2_Level2;
    }









    public void setChaoji3Level1(int level)
    {
        this.data.chaoji_3_Level1 = level;
        this.data.Save();
    }
    public int getChaoji3Level1()
    {
        return this.data.chaoji_3_Level1;
    }

    public void setChaoji3Level2(int level)
    {
        this.data.chaoji_3_Level2 = level;
        this.data.Save();
    }
    public int getChaoji3Level2()
    {
        return this.data.chaoji_3_Level2;
    }



    /// <summary>
    /// setTesu4Level1/2 and getTesu4Level1/2 write and read the teshu_4 fields, whose names are
    /// spelled differently from the methods.
    /// </summary>
    public void setTesu4Level1(int level)
    {
        this.data.teshu_4_Level1 = level;
        this.data.Save();
    }
    public int getTesu4Level1()
    {
        return this.data.teshu_4_Level1;
    }
    public void setTesu4Level2(int level)
    {
        this.data.teshu_4_Level2 = level;
        this.data.Save();
    }
    public int getTesu4Level2()
    {
        return this.data.teshu_4_Level2;
    }

    public void setBingdong5Level1(int level)
    {
        this.data.bingdong_5_Level1 = level;
        this.data.Save();
    }
    public int getBingdong5Level1()
    {
        return this.data.bingdong_5_Level1;
    }


    public void setBingdong5Level2(int level)
    {
        this.data.bingdong_5_Level2 = level;
        this.data.Save();
    }
    public int getBingdong5Level2()
    {
        return this.data.bingdong_5_Level2;
    }


    public void setDusu6Level1(int level)
    {
        this.data.dusu_6_Level1 = level;
        this.data.Save();
    }
    public int getDusu6Level1()
    {
        return this.data.dusu_6_Level1;
    }


    public void setDusu6Level2(int level)
    {
        this.data.dusu_6_Level2 = level;
        this.data.Save();
    }
    public int getDusu6Level2()
    {
        return this.data.dusu_6_Level2;
    }


    public void setTudou7Level1(int level)
    {
        this.data.tudou_7_Level1 = level;
        this.data.Save();
    }
    public int getTudou7Level1()
    {
        return this.data.tudou_7_Level1;
    }


    public void setTudou7Level2(int level)
    {
        this.data.tudou_7_Level2 = level;
        this.data.Save();
    }
    public int getTudou7Level2()
    {
        return this.data.tudou_7_Level2;
    }




    public void setShandian8Level1(int level)
    {
        this.data.shandian_8_Level1 = level;
        this.data.Save();
    }
    public int getShandian8Level1()
    {
        return this.data.shandian_8_Level1;
    }


    public void setShandian8Level2(int level)
    {
        this.data.shandian_8_Level2 = level;
        this.data.Save();
    }
    public int getShandian8Level2()
    {
        return this.data.shandian_8_Level2;
    }





    #endregion

    #region 所有英雄信息
    //-------所有的英雄信息

    //奥特曼
    public void setAotemanName(string name)
    {
        // Each of the three heroes below has a name, two levels, two ShangHai values, two HongXin
        // values, two float Jingyan values, and IsUse/IsOpen flags. Awake seeds none of these, so
        // until a set they hold what Load returned.
        this.data.aotemanName = name;
        this.data.Save();
    }
    public string getAotemanName()
    {
        return this.data.aotemanName;
    }



    public void setAotemanLevel1(int level)
    {
        this.data.aotemanLevel1 = level;
        this.data.Save();
    }
    public int getAotemanLevel1()
    {
        return this.data.aotemanLevel1;
    }
    public void setAotemanLevel2(int level)
    {
        this.data.aotemanLevel2 = level;
        this.data.Save();
    }
    public int getAotemanLevel2()
    {
        return this.data.aotemanLevel2;
    }











    public void setAotemanShangHai1(int shangHai)
    {
        this.data.aotemanShangHai1 = shangHai;
        this.data.Save();
    }
    public int getAotemanShangHai1()
    {
        return this.data.aotemanShangHai1;
    }
    public void setAotemanShangHai2(int shangHai)
    {
        this.data.aotemanShangHai2 = shangHai;
        this.data.Save();
    }
    public int getAotemanShangHai2()
    {
        return this.data.aotemanShangHai2;
    }




    public void setAotemanHongXin1(int hongxin)
    {
        this.data.aotemanHongXin1 = hongxin;
        this.data.Save();
    }
    public int getAotemanHongXin1()
    {
        return this.data.aotemanHongXin1;
    }
    public void setAotemanHongXin2(int hongxin)
    {
        this.data.aotemanHongXin2 = hongxin;
        this.data.Save();
    }
    public int getAotemanHongXin2()
    {
        return this.data.aotemanHongXin2;
    }



    /// <summary>
    /// Jingyan values are floats, unlike the int levels and ShangHai values, so fractional values
    /// are stored as given.
    /// </summary>
    public void setAotemanJingyan1(float jingyan)
    {
        this.data.aotemanJingyan1 = jingyan;
        this.data.Save();
    }
    public float getAotemanJingyan1()
    {
        return this.data.aotemanJingyan1;
    }
    public void setAotemanJingyan2(float jingyan)
    {
        this.data.aotemanJingyan2 = jingyan;
        this.data.Save();
    }
    public float getAotemanJingyan2()
    {
        return this.data.aotemanJingyan2;
    }




    /// <summary>
    /// IsUse and IsOpen are independent flags. Nothing here makes the three heroes' IsUse values
    /// exclusive, so setting one to true leaves the others unchanged.
    /// </summary>
    public void setAotemanIsUse(bool isuse)
    {
        this.data.aotemanIsUse = isuse;
        this.data.Save();
    }
    public bool getAotemanIsUse()
    {
        return this.data.aotemanIsUse;
    }

    public void setAotemanIsopen(bool isopen)
    {
        this.data.aotemanIsOpen = isopen;
        this.data.Save();
    }
    public bool getAotemanIsopen()
    {
        return this.data.aotemanIsOpen;
    }

    //--------------------------------


    //葫芦娃
    public void setHuluwaName(string name)
    {
        // Same field set as the first hero, for huluwa. Each setter saves on its own.
        this.data.huluwaName = name;
        this.data.Save();
    }
    public string getHuluwaName()
    {
        return this.data.huluwaName;
    }


    public void setHuluwaLevel1(int level)
    {
        this.data.huluwaLevel1 = level;
        this.data.Save();
    }
    public int getHuluwaLevel1()
    {
        return this.data.huluwaLevel1;
    }
    public void setHuluwaLevel2(int level)
    {
        this.data.huluwaLevel2 = level;
        this.data.Save();
    }
    public int getHuluwaLevel2()
    {
        return this.data.huluwaLevel2;
    }






    public void setHuluwaShangHai1(int shangHai)
    {
        this.data.huluwaShangHai1 = shangHai;
        this.data.Save();
    }
    public int getHuluwaShangHai1()
    {
        return this.data.huluwaShangHai1;
    }
    public void setHuluwaShangHai2(int shangHai)
    {
        this.data.huluwaShangHai2 = shangHai;
        this.data.Save();
    }
    public int getHuluwaShangHai2()
    {
        return this.data.huluwaShangHai2;
    }





    public void setHuluwaHongXin1(int hongxin)
    {
        this.data.huluwaHongXin1 = hongxin;
        this.data.Save();
    }
    public int getHuluwaHongXin1()
    {
        return this.data.huluwaHongXin1;
    }
    public void setHuluwaHongXin2(int hongxin)
    {
        this.data.huluwaHongXin2 = hongxin;
        this.data.Save();
    }
    public int getHuluwaHongXin2()
    {
        return this.data.huluwaHongXin2;
    }



    public void setHuluwaJingyan1(float jingyan)
    {
        this.data.huluwaJingyan1 = jingyan;
        this.data.Save();
    }
    public float getHuluwaJingyan1()
    {
        return this.data.huluwaJingyan1;
    }
    public void setHuluwaJingyan2(float jingyan)
    {
        this.data.huluwaJingyan2 = jingyan;
        this.data.Save();
    }
    public float getHuluwaJingyan2()
    {
        return this.data.huluwaJingyan2;
    }



    public void setHuluwaIsUse(bool isuse)
    {
        this.data.huluwaIsUse = isuse;
        this.data.Save();
    }
    public bool getHuluwaIsUse()
    {
        return this.data.huluwaIsUse;
    }

    public void setHuluwaIsopen(bool isopen)
    {
        this.data.huluwaIsOpen = isopen;
        this.data.Save();
    }
    /// <summary>
    /// Reads huluwaIsOpen. This getter's name differs from setHuluwaIsopen by one letter, so each
    /// must be called as spelled.
    /// </summary>
    public bool getHuluwanIsopen()
    {
        return this.data.huluwaIsOpen;
    }





    //小萌女
    public void setXiaomonvName(string name)
    {
        // Same field set again, for xiaomonv, with the same overwrite-and-save setters.
        this.data.xiaomonvName = name;
        this.data.Save();
    }
    public string getXiaomonvName()
    {
        return this.data.xiaomonvName;
    }



    public void setXiaomonvLevel1(int level)
    {
        this.data.xiaomonvLevel1 = level;
        this.data.Save();
    }
    public int getXiaomonvLevel1()
    {
        return this.data.xiaomonvLevel1;
    }
    public void setXiaomonvLevel2(int level)
    {
        this.data.xiaomonvLevel2 = level;
        this.data.Save();
    }
    public int getXiaomonvLevel2()
    {
        return this.data.xiaomonvLevel2;
    }



    public void setXiaomonvShangHai1(int shangHai)
    {
        this.data.xiaomonvShangHai1 = shangHai;
        this.data.Save();
    }
    public int getXiaomonvShangHai1()
    {
        return this.data.xiaomonvShangHai1;
    }
    public void setXiaomonvShangHai2(int shangHai)
    {
        this.data.xiaomonvShangHai2 = shangHai;
        this.data.Save();
    }
    public int getXiaomonvShangHai2()
    {
        return this.data.xiaomonvShangHai2;
    }




    public void setXiaomonvHongXin1(int hongxin)
    {
        this.data.xiaomonvHongXin1 = hongxin;
        this.data.Save();
    }
    public int getXiaomonvHongXin1()
    {
        return this.data.xiaomonvHongXin1;
    }
    public void setXiaomonvHongXin2(int hongxin)
    {
        this.data.xiaomonvHongXin2 = hongxin;
        this.data.Save();
    }
    public int getXiaomonvHongXin2()
    {
        return this.data.xiaomonvHongXin2;
    }



    public void setXiaomonvJingyan1(float jingyan)
    {
        this.data.xiaomonvJingyan1 = jingyan;
        this.data.Save();
    }
    public float getXiaomonvJingyan1()
    {
        return this.data.xiaomonvJingyan1;
    }
    public void setXiaomonvJingyan2(float jingyan)
    {
        this.data.xiaomonvJingyan2 = jingyan;
        this.data.Save();
    }
    public float getXiaomonvJingyan2()
    {
        return this.data.xiaomonvJingyan2;
    }



    public void setXiaomonvIsUse(bool isuse)
    {
        this.data.xiaomonvIsUse = isuse;
        this.data.Save();
    }
    public bool getXiaomonvIsUse()
    {
        return this.data.xiaomonvIsUse;
    }

    public void setXiaomonvIsopen(bool isopen)
    {
        this.data.xiaomonvIsOpen = isopen;
        this.data.Save();
    }
    public bool getXiaomonvIsopen()
    {
        return this.data.xiaomonvIsOpen;
    }















    #endregion


    #region 金币/钻石

    /// <summary>
    /// Balances come in 1/2 pairs, and the setters overwrite instead of adding. Spending or earning
    /// means reading the getter, computing the new total and calling the setter. Awake seeds jinbi1
    /// 100, jinbi2 400, zuanshi1 20 and zuanshi2 0.
    /// </summary>
    public void setJinBi1(int shuliang)
    {
        this.data.jinbi1 = shuliang;
        this.data.Save();

    }

    public int getJinBi1()
    {
        return this.data.jinbi1;
    }

    public void setJinBi2(int shuliang)
    {
        this.data.jinbi2 = shuliang;
        this.data.Save();

    }

    public int getJinBi2()
    {
        return this.data.jinbi2;
    }


    /// <summary>
    /// zuanshi1 is also the value Awake's first-run gate tests. With it at 0 or below and
    /// initJBFlag false, the next launch reseeds the whole record.
    /// </summary>
    public int getZuanShi1()
    {
        return this.data.zuanshi1;

    }	public void setZuanShi1(int shuliang)
    {
        this.data.zuanshi1 = shuliang;
        this.data.Save();

    }

    public int getZuanShi2()
    {
        return this.data.zuanshi2;
    }

    public void setZuanShi2(int shuliang)
    {
        this.data.zuanshi2 = shuliang;
        this.data.Save();

    }









    #endregion

    #region 初始化



    /// <summary>
    /// showHomePage is written here and read by alreadyShowHome. Awake never touches it.
    /// </summary>
    public void setShowHome(bool isShow)
    {
        this.data.showHomePage = isShow;
        this.data.Save();

    }

    public bool alreadyShowHome()
    {
        return this.data.showHomePage;
    }



    /// <summary>
    /// Stores oldTime as an int exactly as passed and saves.
    /// </summary>
    public void setOld(int old)
    {
        this.data.oldTime = old;

        this.data.Save();

    }

    public int getOld()
    {
        return this.data.oldTime;
    }


    /// <summary>
    /// Replaces the record with a newly constructed one and saves it. Neither Load nor Awake's
    /// seeding runs here, so fields hold constructor values until the next Awake checks them.
    /// Instance and other references to this component stay valid, because only the field is
    /// swapped.
    /// </summary>
    public void ResetData()
    {
        // Replace the data with a new GameUserData and save it with its defaults
        this.data = new GameUserData();
        this.data.Save();
    }

    /// <summary>
    /// soundType is a separate flag from isOpenMusic and isOpenEffectSound. Changing one does not
    /// change the others.
    /// </summary>
    public void SetSound(bool open)
    {
        this.data.soundType = open;

        this.data.Save();

    }
    /// <summary>
    /// heroType is stored as any int, with no check against the heroes' IsOpen flags.
    /// </summary>
    public void SetHero(int type)
    {
        this.data.heroType = type;

        this.data.Save();

    }
    public int getHero()
    {
        return this.data.heroType;
    }

    /// <summary>
    /// Returns soundType, which the first-run seed does not set.
    /// </summary>
    public bool getSound()
    {
        return this.data.soundType;
    }

    /// <summary>
    /// Records score as the recent score for gameType, then raises the stored high score only when
    /// score is strictly greater. Save runs on both paths. Example: high 10.5 and score 12, so the
    /// high becomes 12 and true is returned. With score 10.5 it is a tie, the high is unchanged and
    /// false is returned. gameType indexes both collections directly, with no range check here.
    /// </summary>
    public bool SaveGameScore(int gameType, float score)
    {
        // save the recent score
        this.data.recentScores[gameType] = score;

        // check to see if a high score has been set for this type
        float highScore = this.data.highScores[gameType];

        // the current score is higher than the saved high score
        if (score > highScore)
        {
            // update the high score
            this.data.highScores[gameType] = score;

            // save the current scores to local storage
            this.data.Save();

            // the current score was a high score and the new score has been saved
            return true;
        }

        // save the current scores to local storage
        this.data.Save();

        // the current score was not a new high score
        return false;
    }

    public float GetHighScore(int gameType)
    {
        // Returns the stored value. SaveGameScore is the only method here that raises it.
        return this.data.highScores[gameType];
    }

    public string GetHighScoreString(int gameType)
    {
        // Formats with exactly three decimals, rounding: 12.3456 becomes 12.346 and 7 becomes
        // 7.000. string.Format uses the current culture, so the decimal separator can differ by
        // locale.
        return string.Format("{0:0.000}", this.GetHighScore(gameType));
    }
    #endregion


}
