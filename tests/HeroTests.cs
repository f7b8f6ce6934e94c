/*
 * Checks the hero and weapon screens. Each script is built with its UI fields filled, sent OnClick
 * or OnMouseDown through SendMessage, and then GameManager's saved values and the labels and flags
 * the script set are read back. Saved numbers come in two parts whose sum is the value, so the
 * assertions add the pair. Heroes builds the three hero records and the manager that stores them;
 * the tests that need saved hero stats call it before the first frame.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Heroes, hero upgrade, weapon upgrade.
public class HeroTests : Scene
{
    // Sets every GameObject and text field of a script to a new object of that name.
    static void Fill(Component c, bool active = false)
    {
        // GetFields returns only public fields. Fields already set are skipped, so anything
        // assigned before Fill is kept, which the upgrade panel depends on.
        foreach (FieldInfo f in c.GetType().GetFields())
        {
            if (f.GetValue(c) != null)
            {
                continue;
            }
            if (f.FieldType == typeof(GameObject))
            {
                // Each object is named after its field and is inactive unless asked otherwise, so
                // assertions can tell whether the script switched it on.
                f.SetValue(c, Obj(f.Name, null, active));
            }
            else if (f.FieldType == typeof(TextMesh))
            {
                f.SetValue(c, Make<TextMesh>(f.Name));
            }
            else if (f.FieldType == typeof(UILabel))
            {
                f.SetValue(c, Make<UILabel>(f.Name));
            }
        }
    }

    static heroManager1 Heroes()
    {
        // Only aoteman starts in use; these stats are the values the manager saves on first start.
        hero aoteman = Make<hero>("aoteman", h => { h.name = "凹凸曼"; h.level = 1; h.shanghai = 10; h.hongXinShuLiang = 3; h.isUse = true; });
        hero huluwa = Make<hero>("huluwa", h => { h.name = "葫芦火娃"; h.level = 1; h.shanghai = 12; h.hongXinShuLiang = 4; h.jingYanZhiJiaCheng = 5; });
        hero xiaomonv = Make<hero>("xiaomonv", h => { h.name = "魔女桃乐丝"; h.level = 1; h.shanghai = 15; h.hongXinShuLiang = 5; h.jingYanZhiJiaCheng = 10; });
        return Make<heroManager1>("heroManager", m => { m.aoteman = aoteman; m.huluwa = huluwa; m.xiaomonv = xiaomonv; Fill(m); });
    }

    [Fact]
    public void HeroesAreStoredOnFirstStartShownInUseAndSelected()
    {
        Home();
        heroManager1 heroes = Heroes();
        Frames(1);
        GameManager gm = GameManager.Instance;
        Assert.Equal("凹凸曼", gm.getAotemanName());
        Assert.Equal("葫芦火娃", gm.getHuluwaName());
        Assert.Equal(1, gm.getAotemanLevel1() + gm.getAotemanLevel2());
        Assert.Equal(12, gm.getHuluwaShangHai1() + gm.getHuluwaShangHai2());
        Assert.Equal(5, gm.getXiaomonvHongXin1() + gm.getXiaomonvHongXin2());
        Assert.Equal(10f, gm.getXiaomonvJingyan1() + gm.getXiaomonvJingyan2());
        Assert.True(gm.getAotemanIsopen());
        Assert.False(gm.getHuluwanIsopen());
        Assert.True(gm.getAotemanIsUse());
        Assert.True(heroes.aotemanNow.activeSelf);
        Assert.False(heroes.huluwaNow.activeSelf);

        // Opening huluwa and clicking its use button moves the in-use flag from aoteman to huluwa.
        gm.setHuluwaIsopen(true);
        Button<heroSelect>("huluwa-shiyong").SendMessage("OnClick");
        // With this level part the expected level is 5, and huluwa's MAX marks show instead of the
        // plain ones.
        gm.setHuluwaLevel1(4);
        Frames(1);
        Assert.True(gm.getHuluwaIsUse());
        Assert.False(gm.getAotemanIsUse());
        Assert.True(heroes.huluwaMAXNow.activeSelf);
        Assert.False(heroes.huluwaNow.activeSelf);
        Assert.True(heroes.huluwaMAXIcon.activeSelf);
        Assert.False(heroes.aotemanNow.activeSelf);

        // A second scene build reads back the stored level and in-use flag instead of resetting
        // them to the hero defaults.
        PlayerLoop.Reset();
        Home();
        Heroes();
        Frames(1);
        Assert.Equal(5, GameManager.Instance.getHuluwaLevel1() + GameManager.Instance.getHuluwaLevel2());
        Assert.True(GameManager.Instance.getHuluwaIsUse());
    }

    [Fact]
    public void BuyingARunnerHeroStoresItAndTheRunnerTakesIt()
    {
        Home();
        GameObject[] all = { Obj("buy") };
        GameObject[] shown = { Obj("use", null, false) };
        // heroIndex 1 is saved as the chosen hero; the buy buttons hide and the use buttons show.
        Make<buyHero>("buyHero", b => { b.heroIndex = 1; b.allButton = all; b.showButton = shown; }).gameObject.SendMessage("OnClick");
        Assert.Equal(1, GameManager.Instance.getHero());
        Assert.False(all[0].activeSelf);
        Assert.True(shown[0].activeSelf);

        GameObject[] hero1s = { Obj("hero1-0", null, false), Obj("hero1-1", null, false) };
        GameObject[] hero2s = { Obj("hero2-0", null, false), Obj("hero2-1", null, false) };
        heroJump1 jump1 = Make<heroJump1>("jump1");
        heroJump1 jump2 = Make<heroJump1>("jump2");
        juli distance = Make<juli>("juli", j => { j.hero = hero1s[0]; j.julishuzhi = Make<UILabel>("m"); j.fenshu = Make<UILabel>("fen"); });
        // selectHero reads saved hero 1 and shows index 1 of each array, passing those objects to
        // both jump scripts and to the distance counter.
        Make<selectHero>("selectHero", s => { s.hero1s = hero1s; s.hero2s = hero2s; s.jump1Set = jump1.gameObject; s.jump2Set = jump2.gameObject; });
        Assert.True(hero1s[1].activeSelf && hero2s[1].activeSelf);
        Assert.False(hero1s[0].activeSelf);
        Assert.Same(hero1s[1], jump1.hero);
        Assert.Same(hero2s[1], jump2.hero);
        Assert.Same(hero1s[1], distance.hero);
    }

    [Fact]
    public void InfoPagesShowEachHerosStatsAndButtonsByTheOpenAndInUseFlags()
    {
        Home();
        GameManager gm = GameManager.Instance;
        // Aoteman's level parts add up to 100, which the page shows as Lv.MAX; the single parts
        // give 9 damage, 3 hearts and 4%.
        gm.setAotemanLevel1(60); gm.setAotemanLevel2(40); gm.setAotemanShangHai1(9); gm.setAotemanHongXin2(3); gm.setAotemanJingyan1(4);
        gm.setAotemanIsopen(true); gm.setAotemanIsUse(true);
        gm.setHuluwaLevel2(7); gm.setHuluwaShangHai2(12);
        // Huluwa is not open, so its buy button shows and its upgrade button hides; xiaomonv is
        // open but not in use, so its upgrade button shows and its use text is the plain one.
        gm.setXiaomonvLevel1(2); gm.setXiaomonvIsopen(true);
        aotemanInfoSetup aoteman = Make<aotemanInfoSetup>("aotemanInfo", i => Fill(i));
        huluwaInfoSetup huluwa = Make<huluwaInfoSetup>("huluwaInfo", i => Fill(i));
        xiaomonvInfoSetup xiaomonv = Make<xiaomonvInfoSetup>("xiaomonvInfo", i => Fill(i));
        Frames(1);

        Assert.Equal("Lv.MAX", aoteman.aoteman_level_wenzi.text);
        Assert.Equal("9", aoteman.aoteman_shanghai_wenzi.text);
        Assert.Equal("3", aoteman.aoteman_xin_wenzi.text);
        Assert.Equal("4%", aoteman.aoteman_jingyan_wenzi2.text);
        Assert.True(aoteman.aoteman_shiyong.activeSelf);
        Assert.False(aoteman.aoteman_goumai.activeSelf);
        Assert.Equal("使用中", aoteman.aoteman_shiyong_wenzi.text);

        Assert.Equal("Lv.7", huluwa.huluwa_level_wenzi.text);
        Assert.Equal("12", huluwa.huluwa_shanghai_wenzi.text);
        Assert.True(huluwa.huluwa_goumai.activeSelf);
        Assert.False(huluwa.huluwa_shengji.activeSelf);
        Assert.Equal("使用", huluwa.huluwa_shiyong_wenzi.text);

        Assert.Equal("Lv.2", xiaomonv.xiaomonv_level_wenzi.text);
        Assert.True(xiaomonv.xiaomonv_shengji.activeSelf);
        Assert.False(xiaomonv.xiaomonv_goumai.activeSelf);
        Assert.Equal("使用", xiaomonv.xiaomonv_shiyong_wenzi.text);
    }

    [Fact]
    public void UpgradingAHeroCostsDiamondsByLevelAndTooFewOpenThePrompt()
    {
        Home();
        Heroes();
        Frames(1);
        UILabel name = Make<UILabel>("allHero_wenzi");
        TextMesh cost = Make<TextMesh>("allHero_shengjiXiaoHao_wenzi");
        TextMesh level = Make<TextMesh>("allHero_level_wenzi");
        TextMesh damage = Make<TextMesh>("allHero_shanghai_wenzi");
        Action<heroShengji> panel = h =>
        {
            h.allHero_wenzi = name;
            h.allHero_shengjiXiaoHao_wenzi = cost;
            h.allHero_level_wenzi = level;
            h.allHero_shanghai_wenzi = damage;
            // Empty arrays so that Fill, which skips fields already set, leaves them alone.
            h.otherHeros = new GameObject[0];
            h.otherLevels = new GameObject[0];
            Fill(h);
        };
        GameObject huluwaButton = Make<heroShengji>("huluwa-shengji", panel).gameObject;
        GameObject ok = Make<heroShengji>("queding", panel).gameObject;
        GameManager gm = GameManager.Instance;
        // 50 diamonds; by the figures below each upgrade costs 10 times the current level.
        gm.setZuanShi1(50);

        // The hero's button fills the shared panel with huluwa's current and next values; the
        // queding button then applies them.
        huluwaButton.SendMessage("OnClick");
        Assert.Equal("葫芦火娃", name.text);
        Assert.Equal("Lv.1 >> Lv.2", level.text);
        Assert.Equal("12 >> 13", damage.text);
        Assert.Equal("10", cost.text);

        // Lv.1 to Lv.2 costs 10 and adds 1 damage and 1 experience bonus, and the next cost shown
        // becomes 20.
        ok.SendMessage("OnClick");
        Assert.Equal(40, Diamonds());
        Assert.Equal(2, gm.getHuluwaLevel1() + gm.getHuluwaLevel2());
        Assert.Equal(13, gm.getHuluwaShangHai1() + gm.getHuluwaShangHai2());
        Assert.Equal(6f, gm.getHuluwaJingyan1() + gm.getHuluwaJingyan2());
        Assert.True(gm.getHeroSJOK());
        Assert.Equal("20", cost.text);

        // Aoteman goes from Lv.1 to Lv.3 for 10 + 20, leaving 10 of the 40.
        Make<heroShengji>("aoteman-shengji", panel).gameObject.SendMessage("OnClick");
        ok.SendMessage("OnClick");
        ok.SendMessage("OnClick");
        Assert.Equal(10, Diamonds());
        Assert.Equal(3, gm.getAotemanLevel1() + gm.getAotemanLevel2());
        Assert.Equal(10, gm.getAotemanShangHai1() + gm.getAotemanShangHai2());

        // Lv.3 to Lv.4 would cost 30, more than the 10 left, so the no-diamond prompt opens and
        // nothing changes.
        ok.SendMessage("OnClick");
        Assert.True(util.Instance.noZSTishiKuang.activeSelf);
        Assert.Equal(10, Diamonds());
        Assert.Equal(3, gm.getAotemanLevel1() + gm.getAotemanLevel2());
    }

    [Fact]
    public void WeaponsShowLevelAndCostAndUpgradeForCoinsUpToTheirMax()
    {
        Home();
        TextMesh[] levels = Enumerable.Range(1, 8).Select(i => Make<TextMesh>(i + "_level")).ToArray();
        TextMesh[] costs = Enumerable.Range(1, 8).Select(i => Make<TextMesh>(i + "_xiaohao")).ToArray();
        Make<laoshuInfoManager>("laoshuInfo", m => { m.laoshuLevel = levels; m.laoshuXiaoHao = costs; });
        GameObject[] panels = { Obj("info1"), Obj("info3", null, false) };
        laoshuShengji ok = Make<laoshuShengji>("quedingkuang", s =>
        {
            s.xiaohao1 = costs[0]; s.xiaohao2 = costs[1]; s.xiaohao3 = costs[2]; s.xiaohao4 = costs[3];
            s.xiaohao5 = costs[4]; s.xiaohao6 = costs[5]; s.xiaohao7 = costs[6]; s.xiaohao8 = costs[7];
        });
        GameObject third = Make<laoshuSelect>("laoshu3", s => { s.laoshuInfoAll = panels; s.showInfos = new[] { panels[1] }; s.quedingkuang = ok.gameObject; }).gameObject;
        GameManager gm = GameManager.Instance;
        // Weapon 3 at level 60 + 39 = 99 shows a cost of 20100; that upgrade takes 20600 coins
        // down to 500 and reaches MAX.
        gm.setChaoji3Level1(60);
        gm.setChaoji3Level2(39);
        gm.setJinBi1(0);
        gm.setJinBi2(20600);
        Frames(1);
        Assert.Equal("LV.99", levels[2].text);
        Assert.Equal("20100", costs[2].text);
        Assert.Equal("LV.1", levels[0].text);
        Assert.Equal("500", costs[0].text);

        // Choosing weapon 3 renames the confirm box to 3_laoshuShengJi, which tells it which
        // weapon to upgrade, and shows only that weapon's info panel.
        third.SendMessage("OnClick");
        Assert.Equal("3_laoshuShengJi", ok.name);
        Assert.Equal(new[] { false, true }, panels.Select(p => p.activeSelf));
        ok.gameObject.SendMessage("OnClick");
        Frames(1);
        Assert.Equal(500, Coins());
        Assert.Equal("LV.MAX", levels[2].text);
        // At MAX a further click spends nothing.
        ok.gameObject.SendMessage("OnClick");
        Assert.Equal(500, Coins());

        // Renaming points the same box at weapon 1: Lv.1 costs 500, leaving 0, and the cost for
        // Lv.2 is 700.
        ok.name = "1_laoshuShengJi";
        ok.gameObject.SendMessage("OnClick");
        Frames(1);
        Assert.Equal(0, Coins());
        Assert.Equal("LV.2", levels[0].text);
        Assert.Equal("700", costs[0].text);
        // 0 coins against a cost of 700 opens the no-coin prompt, and the level stays at 2.
        ok.gameObject.SendMessage("OnClick");
        Assert.True(util.Instance.noJBTishiKuang.activeSelf);
        Assert.Equal(0, Coins());
        Assert.Equal(2, gm.getPutong1Level1() + gm.getPutong1Level2());
    }
}
