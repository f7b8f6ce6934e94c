/*
 * Exercises the map page, map paging, level selection and the components that change scene. Tests
 * set progress through GameManager (current level, per-level stars, hearts, the mode flag), build
 * the component with Make so its fields are set before it runs, then click, send a message or step
 * frames and assert on active flags, GameManager getters and Application.loadedLevelName. MapPage
 * fills every GameObject array field of showNowMap by reflection, and Enter and LevelButton give
 * the level tests a shared start button and level picker. Scene loads are checked after short
 * waits because entering a level changes loadedLevelName only after a delay.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Map page, map paging, level pick, entering a level, scene changes.
public class MapTests : Scene
{
    /// <summary>
    /// Makes count objects named name0, name1 and so on, inactive unless asked otherwise.
    /// </summary>
    static GameObject[] Objs(string name, int count, bool active = false)
    {
        return Enumerable.Range(0, count).Select(i => Obj(name + i, null, active)).ToArray();
    }

    static showNowMap MapPage()
    {
        GameObject adventure = Obj("maoxian", null, false);
        GameObject challenge = Obj("tiaozhan", null, false);
        return Make<showNowMap>("mapPage", m =>
        {
            // Every public GameObject[] field is sized by its name: fields starting with xianlus
            // get 9 objects, then names ending in Levels get 40, names starting with level get 3,
            // and the rest get 5. The checks run in that order, so nowLevels and guoguanLevels get
            // 40 and level1Stars gets 3.
            foreach (FieldInfo f in typeof(showNowMap).GetFields())
            {
                if (f.FieldType == typeof(GameObject[]))
                {
                    f.SetValue(m, Objs(f.Name, f.Name.StartsWith("xianlus") ? 9 : f.Name.EndsWith("Levels") ? 40 : f.Name.StartsWith("level") ? 3 : 5));
                }
            }
            m.zuobian = Obj("zuobian");
            m.youbian = Obj("youbian");
            // Both mode buttons share the same two inactive page objects, so the test can check
            // which page the chosen mode shows.
            m.maoxianMoshiSetup = Make<maoxianMoshiSetup>("maoxianButton", b => { b.maoxianPage = adventure; b.tiaozhanPage = challenge; });
            m.tiaoZhanMoShi = Make<tiaoZhanMoShi>("tiaozhanButton", b => { b.maoxianPage = adventure; b.tiaozhanPage = challenge; });
        });
    }

    [Fact]
    public void MapPageShowsPassedAndCurrentLevelsTheShownMapItsArrowsAndTheMode()
    {
        Home();
        // At current level 3 the test expects level 2 in state 2 and level 3 in state 1, only the
        // first two guoguanLevels shown, and star rows matching 3 and 1 stars.
        GameManager.Instance.setNowLevel(3);
        GameManager.Instance.setLevel1Star(3);
        GameManager.Instance.setLevel2Star(1);
        // The challenge flag is set here but expected false after the frame at level 3. The repeat
        // at level 9 below expects it kept and the challenge page shown.
        GameManager.Instance.setIsTiaoZhan(true);
        showNowMap map = MapPage();
        showMapChangjing scenery = Make<showMapChangjing>("changjing", s => s.changjings = Objs("changjing", 5, true));
        Frames(1);

        Assert.Equal(2, GameManager.Instance.getLevel2State());
        Assert.Equal(1, GameManager.Instance.getLevel3State());
        Assert.True(map.guoguanLevels[0].activeSelf && map.guoguanLevels[1].activeSelf);
        Assert.All(map.level1Stars, s => Assert.True(s.activeSelf));
        Assert.Equal(new[] { true, false, false }, map.level2Stars.Select(s => s.activeSelf));
        Assert.True(map.nowLevels[2].activeSelf);
        Assert.True(map.xianlus1[2].activeSelf);
        // On the first map only maps[0], its marker and the first scenery entry are shown; the
        // left arrow is hidden and the right one shown.
        Assert.Equal(new[] { true, false, false, false, false }, map.maps.Select(m => m.activeSelf));
        Assert.True(map.mapBiaoZhi[0].activeSelf);
        Assert.Equal(new[] { true, false, false, false, false }, scenery.changjings.Select(m => m.activeSelf));
        Assert.False(map.zuobian.activeSelf);
        Assert.True(map.youbian.activeSelf);
        Assert.False(GameManager.Instance.getIsTiaoZhan());
        Assert.True(map.maoxianMoshiSetup.maoxianPage.activeSelf);

        // nextMap(4) shows maps[4], the last of the five; there the left arrow appears and the
        // right one hides.
        GameManager.Instance.nextMap(4);
        Frames(1);
        Assert.True(map.maps[4].activeSelf);
        Assert.True(map.zuobian.activeSelf);
        Assert.False(map.youbian.activeSelf);

        PlayerLoop.Reset();
        Home();
        GameManager.Instance.setNowLevel(9);
        GameManager.Instance.setIsTiaoZhan(true);
        map = MapPage();
        Frames(1);
        Assert.True(GameManager.Instance.getIsTiaoZhan());
        Assert.True(map.tiaoZhanMoShi.tiaozhanPage.activeSelf);
        Assert.False(map.tiaoZhanMoShi.maoxianPage.activeSelf);
    }

    [Fact]
    public void ItemPageOverTheMapTurnsCollidersAndMapTextsOffAndShowsTheShownMapsCloseButton()
    {
        Home();
        GameObject[] maps = { Obj("map1"), Obj("map2", null, false) };
        GameObject[] closeButtons = Objs("guanbi", 2);
        // Activating the daojuGuanbi page hides every tracked collider and map text. Of the two
        // close buttons it shows only the one matching the active map, map1.
        GameObject itemPage = Make<daojuGuanbi>("daojuPage", d => { d.maps = maps; d.daojuGuanBi = closeButtons; }).gameObject;
        Frames(1);
        Assert.All(pageManager.instance.allCollider, c => Assert.False(c.enabled));
        Assert.All(pageManager.instance.mapWenzi, w => Assert.False(w.activeSelf));
        Assert.Equal(new[] { true, false }, closeButtons.Select(b => b.activeSelf));

        // Hiding the item page restores both lists at once.
        itemPage.SetActive(false);
        Assert.All(pageManager.instance.allCollider, c => Assert.True(c.enabled));
        Assert.All(pageManager.instance.mapWenzi, w => Assert.True(w.activeSelf));
    }

    [Fact]
    public void NextMapNeedsAllStarsOfTheShownMapAndLastMapGoesBack()
    {
        Home();
        // These util strings are what goNextMap copies into its prompt labels when the next map is
        // locked.
        util.Instance.guankaTishi = "collect 24 stars";
        util.Instance.titleName_guanka = "map locked";
        GameObject prompt = Obj("xingxingTishi", null, false);
        goNextMap next = Make<goNextMap>("youbian", g =>
        {
            g.maps = new[] { Obj("map1"), Obj("map2", null, false) };
            g.xingxingTishi = prompt;
            g.tishiWenzi = Make<UILabel>("tishi");
            g.tishiNameWenzi = Make<UILabel>("tishiName");
        });
        // Only level 1 has stars, so the first click stays on map 1 and shows the prompt.
        GameManager.Instance.setLevel1Star(3);

        Click(next);
        Assert.Equal(1, GameManager.Instance.getNowMapNumber());
        Assert.True(prompt.activeSelf);
        Assert.Equal("collect 24 stars", next.tishiWenzi.text);
        Assert.Equal("map locked", next.tishiNameWenzi.text);

        // Levels 1 to 8 now have 3 stars each, 8 × 3 = 24, matching the prompt text, and the next
        // click moves to map 2.
        GameManager.Instance.setLevel2Star(3); GameManager.Instance.setLevel3Star(3); GameManager.Instance.setLevel4Star(3);
        GameManager.Instance.setLevel5Star(3); GameManager.Instance.setLevel6Star(3); GameManager.Instance.setLevel7Star(3);
        GameManager.Instance.setLevel8Star(3);
        Click(next);
        Assert.Equal(2, GameManager.Instance.getNowMapNumber());

        // lastMap returns to map 1 and hides its own button there.
        lastMap back = Make<lastMap>("zuobian");
        Click(back);
        Assert.Equal(1, GameManager.Instance.getNowMapNumber());
        Assert.False(back.gameObject.activeSelf);

        // Map 3 is shown, and levels 17 to 32 get 3 stars except level 24, which gets 2. The click
        // is expected to stay on map 3 with the prompt, so one missing star on level 24 blocks the
        // advance. Swapping which map object is active changes which map the next click judges.
        GameManager.Instance.nextMap(2);
        prompt.SetActive(false);
        next.maps = new[] { Obj("map1", null, false), Obj("map2", null, false), Obj("map3"), Obj("map4", null, false) };
        for (int l = 17; l <= 32; l++) typeof(GameManager).GetMethod("setLevel" + l + "Star").Invoke(GameManager.Instance, new object[] { l == 24 ? 2 : 3 });
        Click(next);
        Assert.Equal(3, GameManager.Instance.getNowMapNumber());
        Assert.True(prompt.activeSelf);

        GameManager.Instance.setLevel24Star(3);
        Click(next);
        Assert.Equal(4, GameManager.Instance.getNowMapNumber());
        // With map4 shown and levels up to 32 at 3 stars, the click reaches map 5 and hides the
        // right arrow.
        next.maps[2].SetActive(false); next.maps[3].SetActive(true);
        Click(next);
        Assert.Equal(5, GameManager.Instance.getNowMapNumber());
        Assert.False(next.gameObject.activeSelf);
    }

    /// <summary>
    /// Builds a level picker with no pages to hide, the given panel to show and the shared star
    /// objects. The clicks below show that the level number comes from the object's name, with or
    /// without a now_ prefix.
    /// </summary>
    static goToPage LevelButton(string name, GameObject[] stars, GameObject panel)
    {
        return Make<goToPage>(name, g => { g.allPage = new GameObject[0]; g.showPage = new[] { panel }; g.levelStar = stars; });
    }

    [Fact]
    public void PickingALevelStoresItAndShowsItsStarPanelLevelFiveNeedsTheChest()
    {
        Home();
        GameObject[] stars = Objs("stars", 3);
        GameObject panel = Obj("levelPanel", null, false);
        GameManager.Instance.setLevel2Star(1);
        GameManager.Instance.setLevel3Star(3);

        Click(LevelButton("weizhi-1-button", stars, panel));
        Assert.Equal(1, GameManager.Instance.getSelectLevel());
        Assert.Equal(new[] { true, false, false }, stars.Select(s => s.activeSelf));
        Assert.True(panel.activeSelf);
        Click(LevelButton("now_weizhi-2-button", stars, panel));
        Assert.Equal(new[] { false, true, false }, stars.Select(s => s.activeSelf));
        Click(LevelButton("weizhi-3-button", stars, panel));
        Assert.Equal(new[] { false, false, true }, stars.Select(s => s.activeSelf));

        panel.SetActive(false);
        goToPage five = LevelButton("weizhi-5-button", stars, panel);
        // With the baoxiang flag unset, level 5 only opens util's startBaoXiangTishi and leaves
        // both the selected level (3) and the hidden panel unchanged. After setBaoXiang(true) the
        // same click selects level 5.
        Click(five);
        Assert.True(util.Instance.startBaoXiangTishi.activeSelf);
        Assert.Equal(3, GameManager.Instance.getSelectLevel());
        Assert.False(panel.activeSelf);
        GameManager.Instance.setBaoXiang(true);
        Click(five);
        Assert.Equal(5, GameManager.Instance.getSelectLevel());
        Assert.True(panel.activeSelf);
    }

    [Fact]
    public void StartOpensTheChestOfferThenTheTaskPanelAndTheTaskPanelShowsItself()
    {
        Home();
        GameObject offer = Obj("baoxiangTishi", null, false);
        GameObject renwuPanel = Obj("renwuPanel", null, false);
        GameObject chestButton = Make<baoXiangGouMai>("baoxiang", b => b.baoxiangTishi = offer).gameObject;
        goToPage start = Make<goToPage>("start", g =>
        {
            g.allPage = new GameObject[0];
            g.showPage = new GameObject[0];
            g.levelStar = new GameObject[0];
            g.baoxiang = chestButton;
            g.renwu = renwuPanel;
        });
        // Start opens the baoxiang offer first, within 0.2 s, and the task panel only about a
        // second later.
        Click(start);
        Wait(0.2f);
        Assert.True(offer.activeSelf);
        Assert.False(renwuPanel.activeSelf);
        Wait(1f);
        Assert.True(renwuPanel.activeSelf);

        // A bare goToPage named renwu is hidden after its first frame and is expected to have
        // reactivated itself within about two seconds.
        goToPage renwu = Make<goToPage>("renwu");
        Frames(1);
        renwu.gameObject.SetActive(false);
        Wait(2.1f);
        Assert.True(renwu.gameObject.activeSelf);
    }

    static clickGotoScene Enter()
    {
        // Each call makes a new start button whose scene is an object named level1, and the loaded
        // scene name is expected to follow that object's name.
        return Make<clickGotoScene>("start-button", c => c.scene = Obj("level1"));
    }

    [Fact]
    public void EnteringALevelCostsALifeOrABoughtHeartOrOpensTheNoHeartsPrompt()
    {
        Home();
        // The first entry takes one home heart (leaving 4) and records a nonzero getOld value. It
        // loads level1 only after a short delay, so loadedLevelName is still empty right after the
        // click.
        Click(Enter());
        Assert.Equal(4, GameManager.Instance.getHongXinHome());
        Assert.NotEqual(0, GameManager.Instance.getOld());
        Assert.Equal("", Application.loadedLevelName);
        Wait(0.2f);
        Assert.Equal("level1", Application.loadedLevelName);

        PlayerLoop.Reset();
        Home();
        // With no home hearts, a stored heart is spent instead, and the two stored halves total 2
        // afterwards.
        GameManager.Instance.setHongXinHome(0);
        GameManager.Instance.setHongXinShuLiang2(3);
        Click(Enter());
        Wait(0.2f);
        Assert.Equal(2, GameManager.Instance.getHongXinShuLiang1() + GameManager.Instance.getHongXinShuLiang2());
        Assert.Equal("level1", Application.loadedLevelName);

        PlayerLoop.Reset();
        Home();
        // In the MAX state no heart is spent: home stays at 5 and the stored total stays at
        // 999999999.
        GameManager.Instance.setHongXinHome(5);
        GameManager.Instance.setHongXinShuLiangMAX();
        GameManager.Instance.setHongXinShuLiang2(0);
        Click(Enter());
        Wait(0.2f);
        Assert.Equal(5, GameManager.Instance.getHongXinHome());
        Assert.Equal(999999999, GameManager.Instance.getHongXinShuLiang1() + GameManager.Instance.getHongXinShuLiang2());
        Assert.Equal("level1", Application.loadedLevelName);

        PlayerLoop.Reset();
        // With nothing left, the no-hearts prompt opens, the shop page passed to Home is hidden,
        // and no scene loads.
        Home(Obj("page-shop"));
        GameManager.Instance.setHongXinHome(0);
        GameManager.Instance.setHongXinShuLiang1(0);
        Click(Enter());
        Wait(0.2f);
        Assert.True(util.Instance.noHongXinTiShiKuang.activeSelf);
        Assert.False(pageManager.instance.allPage[0].activeSelf);
        Assert.Equal("", Application.loadedLevelName);
    }

    [Fact]
    public void TappingTheLevelObjectClearsTheLevelCountersAndLoadsIt()
    {
        Home();
        // Level counters are filled first so the test can see that tapping the level object clears
        // coins, score and experience before loading.
        GameManager.Instance.addLevelJinbiShuliang(7);
        GameManager.Instance.setLevelFenshu1(30);
        GameManager.Instance.setLevelJinYanZhi2(40);
        Enter().gameObject.SendMessage("OnMouseDown");
        Wait(0.2f);
        Assert.Equal(0, GameManager.Instance.getLevelJinBiShuliang());
        Assert.Equal(0, GameManager.Instance.getLevelFenshu1() + GameManager.Instance.getLevelFenshu2());
        Assert.Equal(0, GameManager.Instance.getLevelJinYanZhi1() + GameManager.Instance.getLevelJinYanZhi2());
        Assert.Equal("level1", Application.loadedLevelName);
    }

    [Fact]
    public void SceneChangesLoadTheirScenes()
    {
        Home();
        Make<clickSound>("clickSound", c => c.otherClip = new[] { new AudioClip { name = "click" } });
        // Resets the loaded scene to none, adds the given component type by reflection, sends the
        // message and checks the scene name. The reset makes each check see only its own load.
        Action<Type, string, string> loads = (type, message, scene) =>
        {
            Application.LoadLevel("none");
            GameObject go = Obj(type.Name);
            typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
            go.SendMessage(message);
            Assert.Equal(scene, Application.loadedLevelName);
        };
        loads(typeof(level1Start), "OnClick", "level1");
        loads(typeof(level2Start), "OnClick", "level2");
        loads(typeof(level3Start), "OnClick", "level3");
        loads(typeof(level4Start), "OnClick", "level4");
        loads(typeof(restartLevel), "OnClick", "level1");
        loads(typeof(restartLeve2), "OnClick", "level2");
        loads(typeof(restartLeve3), "OnClick", "level3");
        loads(typeof(restartLeve4), "OnClick", "level4");
        loads(typeof(restart), "OnClick", "game");
        loads(typeof(gotoGame), "OnClick", "game");
        loads(typeof(gotoHomePage), "OnClick", "homePage");
        loads(typeof(back), "OnClick", "homePage2");
        loads(typeof(backToHomepage2), "OnClick", "homePage2");
        // Thirteen loads produce nine click sounds, so not every scene-change component plays it.
        // With effects off, two more loads leave the count at 9.
        Assert.Equal(9, Played("click"));
        GameManager.Instance.setIsOpenEffectSound(false);
        loads(typeof(level1Start), "OnClick", "level1");
        loads(typeof(back), "OnClick", "homePage2");
        Assert.Equal(9, Played("click"));

        Make<gotoScene>("gotoScene", g => g.scene = Obj("home")).gameObject.SendMessage("nextScene");
        Assert.Equal("home", Application.loadedLevelName);
        // BackButton is expected to load scene index 0.
        Make<BackButton>("BackButton").gameObject.SendMessage("OnMouseDown");
        Assert.Equal(0, Application.loadedLevel);

        Application.LoadLevel("none");
        Make<backHome>("backHome");
        // The key stays held across both frames: backHome loads home, then back and goBack
        // together request quitting. The key is released afterwards so it does not carry into
        // later steps.
        PlayerLoop.SetKey(KeyCode.Escape, true);
        Frames(1);
        Assert.Equal("home", Application.loadedLevelName);
        Make<back>("back");
        Make<goBack>("goBack");
        Frames(1);
        Assert.True(PlayerLoop.quitRequested);
        PlayerLoop.SetKey(KeyCode.Escape, false);

        GameObject film = Obj("donghua", null, false);
        showDonghua opening = Make<showDonghua>("showDonghua", s => s.donghua = film);
        // showDonghuaNow shows the film object at the start, but once the current level is 4 it
        // loads home instead.
        opening.gameObject.SendMessage("showDonghuaNow");
        Assert.True(film.activeSelf);
        GameManager.Instance.setNowLevel(4);
        Application.LoadLevel("none");
        opening.gameObject.SendMessage("showDonghuaNow");
        Assert.Equal("home", Application.loadedLevelName);

        GameObject prologue = Obj("xumu", null, false);
        GameObject level = Obj("level", null, false);
        // goToGame1 shows the prologue at once and the level object only after about 0.25 s.
        Click(Make<goToGame1>("goToGame1", g => { g.xumu = prologue; g.startLevel = level; }));
        Assert.True(prologue.activeSelf);
        Assert.False(level.activeSelf);
        Wait(0.25f);
        Assert.True(level.activeSelf);

        // The pause exit is expected to restore a stopped time scale to 1, clear the level coin
        // count and load its scene.
        Time.timeScale = 0;
        GameManager.Instance.addLevelJinbiShuliang(5);
        Make<zantingTuichu>("tuichu", z => z.scene = Obj("home")).gameObject.SendMessage("OnMouseDown");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(0, GameManager.Instance.getLevelJinBiShuliang());
        Assert.Equal("home", Application.loadedLevelName);
    }
}
