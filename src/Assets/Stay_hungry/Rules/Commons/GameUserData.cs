/*
 * Holds the player's saved game state as public properties that the MySerializable base class
 * writes to and reads from PlayerPrefs by reflection, one key per property, named exactly like it.
 * The constructor allocates the two score arrays, fills them with -1 and sets soundType to true;
 * those values reach storage only through the Save that runs on the first Load. Everything else is
 * a flat scalar property, including the numbered runs for levels, ranking slots and heroes, so
 * each one is its own PlayerPrefs entry.
 */
using UnityEngine;

/// <summary>
/// 玩家个人数据
/// </summary>
public class GameUserData : MySerializable
{
    /// <summary>
    /// A static field, not a property, so Save and Load never touch it; it only sets the array size
    /// when an instance is constructed. With 10, Save writes highScores_length as 10 and keys
    /// highScores0 through highScores9.
    /// </summary>
    public static int MaxGameType = 10;//设计并列的玩法最大值


    /// <summary>
    /// Load overwrites every property with stored values, so these defaults matter only on the
    /// first Load, when Init and Save run instead of reading, and for arrays whose _length key is
    /// missing.
    /// </summary>
    public GameUserData()
    {
        // Both arrays must exist before Load, because the serializer writes stored elements into
        // the array the property already holds instead of creating one.
        highScores = new float[MaxGameType];
        recentScores = new float[MaxGameType];
        soundType = true;

        for (int i = 0; i < highScores.Length; i++)
        {
            // -1 is the starting value of every slot; Load replaces only as many slots as the
            // stored _length says, so any others keep it.
            highScores[i] = -1;
        }

        for (int i = 0; i < recentScores.Length; i++)
        {
            recentScores[i] = -1;
        }
    }

    /// <summary>
    /// Only public properties are picked up by Save and Load, and the property name is the storage
    /// key, so renaming one leaves its saved value behind under the old name.
    /// </summary>
    public float[] highScores { get; set; }

    public float[] recentScores { get; set; }//最后得分

    /// <summary>
    /// Stored as 1 or 0; once a first save exists, a missing key reads back as false, so the true
    /// set in the constructor survives only by having been saved.
    /// </summary>
    public bool soundType { get; set; }//声音类

    /// <summary>
    /// An int whose key is missing loads as -1, not 0, which is what any int property added after a
    /// player's first save will hold on their next Load.
    /// </summary>
    public int heroType { get; set; }//英雄种类

    public int oldTime { get; set; }//上一次保存数据的时间


    public bool showHomePage { get; set; }//是否第一次进入游戏，显示尝试英雄的界面



    /// <summary>
    /// Each numbered pair, such as zuanshi1 and zuanshi2, is two independent keys; the serializer
    /// keeps no link between them, so any relation must be kept by the code that sets them.
    /// </summary>
    public int zuanshi1 { get; set; }     //钻石

    public int zuanshi2 { get; set; }

    public int jinbi1 { get; set; }         //正常玩模式的金币

    public int jinbi2 { get; set; }


    public int hongxinShuliang1 { get; set; }//心数量

    public int hongxinShuliang2 { get; set; }

    public int hongxinHome { get; set; }//剩余多少生命数量

    public bool hongxinFlag { get; set; }//补充生命是否重复

    public int playerJingYanZhi1 { get; set; }            //总的经验值

    public int playerJingYanZhi2 { get; set; }



    //游戏进度相关parameter
    public int allMapCounter { get; set; }//总共关卡

    public int nowMapNomber { get; set; }//已经通过的关卡

    public int nowlevel { get; set; }

    public int selectlevel { get; set; }

    public int allLevel { get; set; }





    //分数相关parameter
    public string wanjiaName { get; set; }

    public int wanjiaFenShu1 { get; set; }

    public int wanjiaFenShu2 { get; set; }

    /// <summary>
    /// The ten top*NameIndex slots are separate int properties rather than an array, so each has
    /// its own key, and reordering the list means moving values property by property.
    /// </summary>
    public int top1NameIndex { get; set; }           //前十分数的名字

    public int top2NameIndex { get; set; }

    public int top3NameIndex { get; set; }

    public int top4NameIndex { get; set; }

    public int top5NameIndex { get; set; }

    public int top6NameIndex { get; set; }

    public int top7NameIndex { get; set; }

    public int top8NameIndex { get; set; }

    public int top9NameIndex { get; set; }

    public int top10NameIndex { get; set; }



    /// <summary>
    /// Same layout as the NameIndex slots: ten scalar int keys, top1FenShu through top10FenShu,
    /// each loading as -1 when missing.
    /// </summary>
    public int top1FenShu { get; set; }           //前十分数的分数

    public int top2FenShu { get; set; }

    public int top3FenShu { get; set; }

    public int top4FenShu { get; set; }

    public int top5FenShu { get; set; }

    public int top6FenShu { get; set; }

    public int top7FenShu { get; set; }

    public int top8FenShu { get; set; }

    public int top9FenShu { get; set; }

    public int top10FenShu { get; set; }



    public int countFenShuTime { get; set; }   



    public int levelFenshu1 { get; set; }          //每一关的得分

    public int levelFenshu2 { get; set; }


    public int levelJingyanzhi1 { get; set; }      //每一关的经验值

    public int levelJingyanzhi2 { get; set; }            



    public bool levelIsWin { get; set; }           //关卡是否最后通过，显示这一关获得金币



    public bool goumaiBaoxiang { get; set; }       //是否购买过宝箱





    public bool heroSJOK { get; set; }          //英雄是否随机成功



    public bool daojuGMOK { get; set; }          //道具是否刷新成功



    public bool initJBFlag { get; set; }         //是否初始换金币

    public bool isOpenMusic { get; set; }        //music开关

    public bool isOpenEffectSound { get; set; }  //音效开关

    public bool hongxinMAXFlag { get; set; }     //关卡生命已经达到最大值

    public bool showDongHua { get; set; }        //试玩界面，不显示动画

    public bool isSongZuanShi20 { get; set; }    //是否已经送了玩家二十个砖石

    public bool isGetJiangLi { get; set; }         //是否已经领取奖励，领取成功后变为true



    public bool isTiaoZhanMoShi { get; set; }



    /// <summary>
    /// Saved with PlayerPrefs.SetInt as a scalar, separate from the highScores array, whose
    /// elements go through SetFloat.
    /// </summary>
    public int tiaozhanHighScore1 { get; set; }        //挑战模式最高分数

    public int tiaozhanHighScore2 { get; set; }





    public int levelJinBiShuLiang { get; set; }



    //每关的开锁，星*******************************************************************************************************
    //1
    public int level1State { get; set; }

    /// <summary>
    /// Level 1 has only State and Star; levels 2 through 40 each add a ShowDiren bool, giving 40
    /// State, 40 Star and 39 ShowDiren keys in all.
    /// </summary>
    public int level1Star { get; set; }




    //2
    public int level2State { get; set; }

    public int level2Star { get; set; }

    /// <summary>
    /// Each level's properties are named from the level number, such as level2State, level2Star and
    /// level2ShowDiren; there is no array to index, so code that handles a level by number must
    /// pick the matching property itself.
    /// </summary>
    public bool level2ShowDiren { get; set; }



    //3
    public int level3State { get; set; }

    public int level3Star { get; set; }

    public bool level3ShowDiren { get; set; }



    //4
    public int level4State { get; set; }

    public int level4Star { get; set; }

    public bool level4ShowDiren { get; set; }



    //5
    public int level5State { get; set; }

    public int level5Star { get; set; }

    public bool level5ShowDiren { get; set; }



    //6
    public int level6State { get; set; }

    public int level6Star { get; set; }

    public bool level6ShowDiren { get; set; }



    //7
    public int level7State { get; set; }

    public int level7Star { get; set; }

    public bool level7ShowDiren { get; set; }



    //8
    public int level8State { get; set; }

    public int level8Star { get; set; }

    public bool level8ShowDiren { get; set; }



    //9
    public int level9State { get; set; }

    public int level9Star { get; set; }

    public bool level9ShowDiren { get; set; }



    //10
    public int level10State { get; set; }

    public int level10Star { get; set; }

    public bool level10ShowDiren { get; set; }



    //11
    public int level11State { get; set; }

    public int level11Star { get; set; }

    public bool level11ShowDiren { get; set; }



    //12
    public int level12State { get; set; }

    public int level12Star { get; set; }

    public bool level12ShowDiren { get; set; }



    //13
    public int level13State { get; set; }

    public int level13Star { get; set; }

    public bool level13ShowDiren { get; set; }



    //14
    public int level14State { get; set; }

    public int level14Star { get; set; }

    public bool level14ShowDiren { get; set; }



    //15
    public int level15State { get; set; }

    public int level15Star { get; set; }

    public bool level15ShowDiren { get; set; }



    //16
    public int level16State { get; set; }

    public int level16Star { get; set; }

    public bool level16ShowDiren { get; set; }



    //17
    public int level17State { get; set; }

    public int level17Star { get; set; }

    public bool level17ShowDiren { get; set; }



    //18
    public int level18State { get; set; }

    public int level18Star { get; set; }

    public bool level18ShowDiren { get; set; }



    //19
    public int level19State { get; set; }

    public int level19Star { get; set; }

    public bool level19ShowDiren { get; set; }



    //20
    public int level20State { get; set; }

    public int level20Star { get; set; }

    public bool level20ShowDiren { get; set; }



    //21
    public int level21State { get; set; }

    public int level21Star { get; set; }

    public bool level21ShowDiren { get; set; }



    //22
    public int level22State { get; set; }

    public int level22Star { get; set; }

    public bool level22ShowDiren { get; set; }



    //23
    public int level23State { get; set; }

    public int level23Star { get; set; }

    public bool level23ShowDiren { get; set; }



    //24
    public int level24State { get; set; }

    public int level24Star { get; set; }

    public bool level24ShowDiren { get; set; }



    //25
    public int level25State { get; set; }

    public int level25Star { get; set; }

    public bool level25ShowDiren { get; set; }



    //26
    public int level26State { get; set; }

    public int level26Star { get; set; }

    public bool level26ShowDiren { get; set; }



    //27
    public int level27State { get; set; }

    public int level27Star { get; set; }

    public bool level27ShowDiren { get; set; }



    //28
    public int level28State { get; set; }

    public int level28Star { get; set; }

    public bool level28ShowDiren { get; set; }



    //29
    public int level29State { get; set; }

    public int level29Star { get; set; }

    public bool level29ShowDiren { get; set; }



    //30
    public int level30State { get; set; }

    public int level30Star { get; set; }

    public bool level30ShowDiren { get; set; }




    //31
    public int level31State { get; set; }

    public int level31Star { get; set; }

    public bool level31ShowDiren { get; set; }



    //32
    public int level32State { get; set; }

    public int level32Star { get; set; }

    public bool level32ShowDiren { get; set; }



    //33
    public int level33State { get; set; }

    public int level33Star { get; set; }

    public bool level33ShowDiren { get; set; }



    //34
    public int level34State { get; set; }

    public int level34Star { get; set; }

    public bool level34ShowDiren { get; set; }



    //35
    public int level35State { get; set; }

    public int level35Star { get; set; }

    public bool level35ShowDiren { get; set; }



    //36
    public int level36State { get; set; }

    public int level36Star { get; set; }

    public bool level36ShowDiren { get; set; }



    //37
    public int level37State { get; set; }

    public int level37Star { get; set; }

    public bool level37ShowDiren { get; set; }



    //38
    public int level38State { get; set; }

    public int level38Star { get; set; }

    public bool level38ShowDiren { get; set; }



    //39
    public int level39State { get; set; }

    public int level39Star { get; set; }

    public bool level39ShowDiren { get; set; }



    //40
    public int level40State { get; set; }

    public int level40Star { get; set; }

    /// <summary>
    /// Last per-level entry; a 41st level needs three new properties, which Save and Load pick up
    /// through reflection with no other change, though existing saves will load its State and Star
    /// as -1.
    /// </summary>
    public bool level40ShowDiren { get; set; }





    //暂停道具
    public int zangTingDaoJu1 { get; set; }

    public int zangTingDaoJu2 { get; set; }



    //火鱼道具
    public int huoyuDaoJu1 { get; set; }

    public int huoyuDaoJu2 { get; set; }


    //增加心道具
    public int hongxinDaoJu1 { get; set; }

    public int hongxinDaoJu2 { get; set; }



    //已经解锁的奥特曼

    public string aotemanName { get; set; }          //名字

    //英雄

    public int aotemanLevel1 { get; set; }//等级

    public int aotemanLevel2 { get; set; }

    public int aotemanShangHai1 { get; set; }//伤害

    public int aotemanShangHai2 { get; set; }

    public int aotemanHongXin1 { get; set; }//红心

    public int aotemanHongXin2 { get; set; }

    /// <summary>
    /// Floats go through PlayerPrefs.SetFloat and GetFloat; a missing key loads as 0, unlike the -1
    /// that missing int keys produce.
    /// </summary>
    public float aotemanJingyan1 { get; set; }//已经积累的经验值

    public float aotemanJingyan2 { get; set; }

    public bool aotemanIsUse { get; set; }//是否正在被使用

    public bool aotemanIsOpen { get; set; }





    //已经解锁的葫芦娃

    public string huluwaName { get; set; }          //名字

    //英雄

    public int huluwaLevel1 { get; set; }//等级

    /// <summary>
    /// The huluwa block repeats the aoteman layout property for property with only the name prefix
    /// changed, so the keys never collide.
    /// </summary>
    public int huluwaLevel2 { get; set; }

    public int huluwaShangHai1 { get; set; }//伤害

    public int huluwaShangHai2 { get; set; }

    public int huluwaHongXin1 { get; set; }//红心

    public int huluwaHongXin2 { get; set; }

    public float huluwaJingyan1 { get; set; }//已经积累的经验值

    public float huluwaJingyan2 { get; set; }

    /// <summary>
    /// The IsUse flags of the three hero blocks are independent bools; nothing here stops more than
    /// one from being true at once.
    /// </summary>
    public bool huluwaIsUse { get; set; }//是否正在被使用

    public bool huluwaIsOpen { get; set; }





    //已经解锁的小魔女

    public string xiaomonvName { get; set; }          //名字

    //英雄

    public int xiaomonvLevel1 { get; set; }//等级

    public int xiaomonvLevel2 { get; set; }

    public int xiaomonvShangHai1 { get; set; }//伤害

    public int xiaomonvShangHai2 { get; set; }

    public int xiaomonvHongXin1 { get; set; }//红心

    public int xiaomonvHongXin2 { get; set; }

    public float xiaomonvJingyan1 { get; set; }//已经积累的经验值

    public float xiaomonvJingyan2 { get; set; }

    public bool xiaomonvIsUse { get; set; }//是否正在被使用

    public bool xiaomonvIsOpen { get; set; }





    //所有的角色

    //普通

    public int putong_1_Level1 { get; set; }//等级

    /// <summary>
    /// From here on each entry is a Level1 and Level2 int pair keyed by its full name, such as
    /// putong_1_Level1.
    /// </summary>
    public int putong_1_Level2 { get; set; }


    //强力

    public int qiangli_2_Level1 { get; set; }//等级

    public int qiangli_2_Level2 { get; set; }



    //超级

    public int chaoji_3_Level1 { get; set; }//等级

    public int chaoji_3_Level2 { get; set; }




    //特殊

    public int teshu_4_Level1 { get; set; }//等级

    public int teshu_4_Level2 { get; set; }




    //冰冻

    public int bingdong_5_Level1 { get; set; }//等级

    public int bingdong_5_Level2 { get; set; }




    //敌方角色

    //毒蛇

    public int dusu_6_Level1 { get; set; }//等级

    public int dusu_6_Level2 { get; set; }


    //吐酒

    public int tudou_7_Level1 { get; set; }//等级

    public int tudou_7_Level2 { get; set; }


    //闪电

    public int shandian_8_Level1 { get; set; }//等级

    public int shandian_8_Level2 { get; set; }





    /// <summary>
    /// As a method it is not touched by Save and Load, which walk only properties.
    /// </summary>
    public void PrintInfo()
    {
    }
}
