// The game's start here: Unity cannot run, so this program does the engine's part on the stand-in. It
// builds the objects each scene would hold, with the real scripts of src/ and their inspector fields
// set, and walks one player through the game by sending the messages the engine and NGUI send.
using System;
using UnityEngine;

static class Program
{
    // Adds a script to a new object and sets its inspector fields before Awake, as a scene load does.
    static T Make<T>(string name, Action<T> set = null) where T : Component
    {
        // The object starts inactive so AddComponent does not run Awake yet; the SetActive(true)
        // below is what runs Awake, with the fields already set.
        GameObject go = new GameObject(name);
        go.SetActive(false);
        T c = go.AddComponent<T>();
        if (set != null)
        {
            set(c);
        }
        go.SetActive(true);
        return c;
    }

    /// <summary>
    /// A plain object that stands in for a page or marker; pass false to start it hidden, so that
    /// its activeSelf later shows whether a script opened it.
    /// </summary>
    static GameObject Obj(string name, bool active = true)
    {
        GameObject go = new GameObject(name);
        go.SetActive(active);
        return go;
    }

    static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }

    /// <summary>
    /// Runs count frames, each passing 0.02 to PlayerLoop.RunFrame as the step, so Frames(10) runs
    /// ten such steps.
    /// </summary>
    static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            PlayerLoop.RunFrame(0.02f);
        }
    }

    // The objects every scene shares: the saved data, the sounds and, on the home screen, the pages.
    static void CommonObjects()
    {
        // These are built again after each PlayerLoop.Reset below, since the scripts reach them
        // through GameManager.Instance and soundManager.instance.
        Make<GameManager>("GameManager");
        Make<soundManager>("soundManager", s =>
        {
            // The AudioSource is added before Awake because the pause tick plays and stops through
            // GetComponent<AudioSource>() on this object.
            s.gameObject.AddComponent<AudioSource>();
            s.onclickSound = Clip("click");
            s.chiJinBiSound = Clip("coin");
            s.winSound = Clip("win");
            s.loseSound = Clip("lose");
        });
    }

    /// <summary>
    /// Coins, diamonds and experience are each read through two getters and printed as their sum;
    /// lives have one getter.
    /// </summary>
    static void Totals()
    {
        GameManager gm = GameManager.Instance;
        Console.WriteLine("  coins " + (gm.getJinBi1() + gm.getJinBi2())
            + ", diamonds " + (gm.getZuanShi1() + gm.getZuanShi2())
            + ", lives " + gm.getHongXinHome()
            + ", experience " + (gm.getPlayerJingYanZhi1() + gm.getPlayerJingYanZhi2()));
    }

    static void Main()
    {
        // Clears every saved value, so each run begins as a first start.
        PlayerPrefs.DeleteAll();

        Console.WriteLine("== home screen (first start)");
        CommonObjects();
        // Starts hidden; its activeSelf after the purchase shows whether the no-coins prompt was
        // opened.
        GameObject noCoins = Obj("page-JinbishiTishi", false);
        GameObject shop = Obj("page-daoju");
        Make<util>("util", u =>
        {
            u.noJBTishiKuang = noCoins;
            u.noZSTishiKuang = Obj("page-ZuanshiTishi", false);
            u.noHongXinTiShiKuang = Obj("page-HongxinshiTishi", false);
        });
        Make<pageManager>("pageManager", p =>
        {
            // The pages that closeAllPage may hide.
            p.allPage = new[] { noCoins, shop };
            p.homePage = Obj("homePage");
            // Empty arrays, not null, so that the loops in setCollider and setActive run zero
            // times instead of throwing.
            p.allCollider = new Collider[0];
            p.allWenzi = new GameObject[0];
            p.mapWenzi = new GameObject[0];
        });
        Make<heroManager1>("heroManager", h =>
        {
            // Only this hero starts in use and open; the other two get an experience bonus
            // instead.
            h.aoteman = Make<hero>("aoteman", x => { x.name = "凹凸曼"; x.level = 1; x.shanghai = 10; x.hongXinShuLiang = 3; x.isUse = true; x.isOpen = true; });
            h.huluwa = Make<hero>("huluwa", x => { x.name = "葫芦火娃"; x.level = 1; x.shanghai = 12; x.hongXinShuLiang = 3; x.jingYanZhiJiaCheng = 5; });
            h.xiaomonv = Make<hero>("xiaomonv", x => { x.name = "魔女桃乐丝"; x.level = 1; x.shanghai = 15; x.hongXinShuLiang = 3; x.jingYanZhiJiaCheng = 10; });
            h.aotemanNow = Obj("aotemanNow"); h.aotemanMAXNow = Obj("aotemanMAXNow"); h.aotemanIcon = Obj("aotemanIcon"); h.aotemanMAXIcon = Obj("aotemanMAXIcon");
            h.huluwaNow = Obj("huluwaNow"); h.huluwaMAXNow = Obj("huluwaMAXNow"); h.huluwaIcon = Obj("huluwaIcon"); h.huluwaMAXIcon = Obj("huluwaMAXIcon");
            h.xiaomonvNow = Obj("xiaomonvNow"); h.xiaomonvMAXNow = Obj("xiaomonvMAXNow"); h.xiaomonvIcon = Obj("xiaomonvIcon"); h.xiaomonvMAXIcon = Obj("xiaomonvMAXIcon");
        });
        // Kept in a local so its text, the pause item count, can be printed after each purchase.
        UILabel pauseItems = Make<UILabel>("zanting-label");
        Make<daojuManager>("daojuManager", d =>
        {
            d.zanting = pauseItems;
            d.huoyu = Make<UILabel>("huoyu-label");
            d.hongxin = Make<UILabel>("hongxin-label");
        });
        // One frame runs the scripts' per-frame code before the first totals are printed.
        Frames(1);
        Totals();
        Console.WriteLine("  hero in use: " + GameManager.Instance.getAotemanName() + ", pause items: " + pauseItems.text);

        Console.WriteLine("== shop: buy a pause item (1000 coins)");
        GameObject buyPause = Make<daojuGouMai>("zanting-goumai").gameObject;
        // SendMessage("OnClick") is the message NGUI sends when a button is pressed.
        buyPause.SendMessage("OnClick");
        Frames(1);
        Console.WriteLine("  no-coins prompt shown: " + noCoins.activeSelf + ", pause items: " + pauseItems.text);
        Totals();

        Console.WriteLine("== tasks: take the item task's reward, then buy again");
        GameObject reward = Obj("daojuRenWu");
        // The Collider and SpriteRenderer are added before getDaoJuRenWu, so they already exist
        // when its Awake runs.
        reward.AddComponent<Collider>();
        reward.AddComponent<SpriteRenderer>();
        reward.AddComponent<getDaoJuRenWu>();
        // The reward is taken first and the pause item is bought second, so the second purchase
        // sees whatever the reward added.
        reward.SendMessage("OnClick");
        buyPause.SendMessage("OnClick");
        Frames(1);
        Console.WriteLine("  pause items: " + pauseItems.text);
        Totals();

        Console.WriteLine("== map: pick level 1 and enter it");
        // All three start hidden; only stars[0] is read back, as the zero-star marker for a level
        // not yet played.
        GameObject[] stars = { Obj("star0", false), Obj("star1", false), Obj("star2", false) };
        GameObject levelInfo = Obj("page-levelInfo", false);
        Make<goToPage>("weizhi-1-button", g =>
        {
            g.allPage = new GameObject[0];
            g.showPage = new[] { levelInfo };
            g.levelStar = stars;
        }).gameObject.SendMessage("OnClick");
        Console.WriteLine("  selected level " + GameManager.Instance.getSelectLevel() + ", level panel shown: " + levelInfo.activeSelf + ", stars panel: " + (stars[0].activeSelf ? "0 stars" : "other"));
        // Ten frames pass before Application.loadedLevelName is read, so that any per-frame work
        // the scene change needs has run.
        Make<clickGotoScene>("start-button", c => c.scene = Obj("level1")).gameObject.SendMessage("OnClick");
        Frames(10);
        Console.WriteLine("  loaded scene: " + Application.loadedLevelName);
        Totals();

        Console.WriteLine("== level 1: three coins taken");
        // Reset stands for loading the level scene, and the shared objects are built again after
        // it.
        PlayerLoop.Reset();
        CommonObjects();
        GameObject mouse = Obj("laoshu");
        mouse.AddComponent<destoryJinBi>();
        for (int i = 0; i < 3; i++)
        {
            GameObject coin = Obj("jinbi");
            // Each coin carries the "jinbi" tag and is sent to the mouse with its BoxCollider2D,
            // as the physics engine sends on contact.
            coin.tag = "jinbi";
            mouse.SendMessage("OnTriggerEnter2D", coin.AddComponent<BoxCollider2D>());
        }
        Frames(1);
        Console.WriteLine("  coins taken in the level: " + GameManager.Instance.getLevelJinBiShuliang());

        Console.WriteLine("== result screen");
        PlayerLoop.Reset();
        CommonObjects();
        // win and lose both start hidden; which one the script turns on shows the outcome printed
        // below.
        resultManager result = Make<resultManager>("resultManager", r =>
        {
            r.fenshuShuliang = Make<TextMesh>("fenshu");
            r.fenshujiachengShuliang = Make<TextMesh>("fenshujiacheng");
            r.jinbiShuliang = Make<TextMesh>("jinbi");
            r.jinbijiachengShuliang = Make<TextMesh>("jinbijiacheng");
            r.jingyanzhiShuliang = Make<TextMesh>("jingyanzhi");
            r.aoteman = new[] { Obj("aoteman", false), Obj("aotemanMAX", false) };
            r.huluwa = new[] { Obj("huluwa", false), Obj("huluwaMAX", false) };
            r.xiaomonv = new[] { Obj("xiaomonv", false), Obj("xiaomonvMAX", false) };
            r.win = Obj("win", false);
            r.lose = Obj("lose", false);
        });
        Frames(1);
        Console.WriteLine("  " + (result.win.activeSelf ? "win" : "lose") + ": coins earned " + result.jinbiShuliang.text
            + " (bonus " + result.jinbijiachengShuliang.text + "), experience " + result.jingyanzhiShuliang.text
            + ", score " + result.fenshuShuliang.text);
        Totals();
    }
}
