/*
 * Drives the in-game screens through simulated frames and messages. It covers the pause dialog and
 * its closers with time scale and sound, the result screen's pay-out by level band and hero bonus,
 * scaling page tweens, small renderer helpers, column layout and mouse look. Each test builds only
 * the components it needs, with inspector fields set before Awake, and reads saved totals back
 * through GameManager.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Pause, results, screen helpers, columns, mouse look.
public class ScreenTests : Scene
{
    [Fact]
    public void PauseButtonAndEscapeOpenThePauseDialogWhichStopsTimeUntilClosed()
    {
        Game();
        Sounds();
        AudioSource theme = Add<AudioSource>(Obj("theme"));
        Collider item = Add<Collider>(Obj("huoyu"));
        gameZantingTishi dialog = Make<gameZantingTishi>("page-zantingTishi", d => { d.thumeMusic = theme; d.daojuCollider = new[] { item }; });
        dialog.gameObject.SetActive(false);
        GameZanting button = Make<GameZanting>("zanting", z => z.zantingTishi = dialog.gameObject);

        // Opening stops time, disables each collider in daojuCollider and plays the click sound
        // once.
        button.OnMouseDown();
        Assert.True(dialog.gameObject.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Assert.False(item.enabled);
        Assert.Equal(1, Played("onclickSound"));

        GameObject resume = Obj("jixuIcon");
        Add<gameZantingTishiGuanbi>(resume).tishiKuang = dialog.gameObject;
        // Closing resumes time, turns the colliders back on and restarts the theme music.
        resume.SendMessage("OnMouseDown");
        Assert.False(dialog.gameObject.activeSelf);
        Assert.Equal(1, Time.timeScale);
        Assert.True(item.enabled);
        Assert.True(theme.isPlaying);

        Make<backZanTing>("back", b => b.zantingTishiButton = button.gameObject);
        // With Escape held, backZanTing acts on its pause button within one frame.
        PlayerLoop.SetKey(KeyCode.Escape, true);
        Frames(1);
        Assert.True(dialog.gameObject.activeSelf);
        Assert.Equal(0, Time.timeScale);

        // With the level marked won, the exit closer restores time and, after 0.25 s, clears the
        // flag and loads the result level.
        GameManager.Instance.setLevelIsWin(true);
        Add<gameZantingTishiGuanbi>(Obj("tuichu")).gameObject.SendMessage("OnMouseDown");
        Assert.Equal(1, Time.timeScale);
        Wait(0.25f);
        Assert.False(GameManager.Instance.getLevelIsWin());
        Assert.Equal("result", Application.loadedLevelName);

        gameZantingTishi revive = Make<gameZantingTishi>("page-fuhuoTishi", d => { d.thumeMusic = theme; d.daojuCollider = new[] { item }; });
        theme.Stop();
        // After the revive dialog is shown and hidden, time stays stopped and the theme, stopped
        // by hand, stays silent.
        revive.gameObject.SetActive(false);
        Assert.Equal(0, Time.timeScale);
        Assert.False(theme.isPlaying);

        GameObject tick = Obj("timeCounter");
        Add<setInActive>(tick);
        // These messages start and stop the soundManager's own AudioSource.
        tick.SendMessage("playTimeSound");
        Assert.True(soundManager.instance.GetComponent<AudioSource>().isPlaying);
        tick.SendMessage("stopTimeSound");
        Assert.False(soundManager.instance.GetComponent<AudioSource>().isPlaying);
    }

    static resultManager Result()
    {
        // Each hero has a pair of portraits, normal first and MAX second.
        return Make<resultManager>("resultManager", r =>
        {
            r.fenshuShuliang = Make<TextMesh>("fenshu");
            r.fenshujiachengShuliang = Make<TextMesh>("fenshujiacheng");
            r.jinbiShuliang = Make<TextMesh>("jinbi");
            r.jinbijiachengShuliang = Make<TextMesh>("jinbijiacheng");
            r.jingyanzhiShuliang = Make<TextMesh>("jingyanzhi");
            r.aoteman = new[] { Obj("aoteman", null, false), Obj("aotemanMAX", null, false) };
            r.huluwa = new[] { Obj("huluwa", null, false), Obj("huluwaMAX", null, false) };
            r.xiaomonv = new[] { Obj("xiaomonv", null, false), Obj("xiaomonvMAX", null, false) };
            r.win = Obj("win", null, false);
            r.lose = Obj("lose", null, false);
        });
    }

    static resultManager ResultFor(int level, int coins, bool challenge = false)
    {
        // Reset keeps PlayerPrefs, so hero settings saved before the call still apply; the one
        // frame lets the result screen compute and save its totals.
        PlayerLoop.Reset();
        Game();
        Sounds();
        GameManager.Instance.setSelectLevel(level);
        GameManager.Instance.setIsTiaoZhan(challenge);
        GameManager.Instance.addLevelJinbiShuliang(coins);
        resultManager r = Result();
        Frames(1);
        return r;
    }

    [Fact]
    public void ResultsPayCoinsByLevelBandWithTheHerosBonusAndAddThemToTheSavedTotals()
    {
        Game();
        GameManager gm = GameManager.Instance;
        gm.setHuluwaIsUse(true);
        gm.setHuluwaJingyan1(10);
        gm.setHuluwaLevel1(5);

        // Level 3 with 10 level coins and Huluwa at level 5 shows 187 coins, a 10% bonus and the
        // MAX portrait, with the lose page because the level was not won. Saved coins become 500 +
        // 187 = 687, the 246 score goes to experience, score and high score, and the per-level
        // coin and score counters return to 0.
        resultManager r = ResultFor(3, 10);
        Assert.Equal("187", r.jinbiShuliang.text);
        Assert.Equal("10%", r.jinbijiachengShuliang.text);
        Assert.Equal("246", r.jingyanzhiShuliang.text);
        Assert.Equal("246", r.fenshuShuliang.text);
        Assert.True(r.huluwa[1].activeSelf);
        Assert.True(r.lose.activeSelf);
        Assert.Equal(687, Coins());
        Assert.Equal(246, GameManager.Instance.getPlayerJingYanZhi1() + GameManager.Instance.getPlayerJingYanZhi2());
        Assert.Equal(246, GameManager.Instance.getWanjiaFenShu1() + GameManager.Instance.getWanjiaFenShu2());
        Assert.Equal(246, GameManager.Instance.getTiaoZhanHighScore1() + GameManager.Instance.getTiaoZhanHighScore2());
        Assert.Equal(0, GameManager.Instance.getLevelJinBiShuliang());
        Assert.Equal(0, GameManager.Instance.getLevelFenshu1() + GameManager.Instance.getLevelFenshu2());

        // Higher level bands pay more for the same 10 coins (253, 297, 473), while challenge mode
        // at level 25 pays 143.
        Assert.Equal("253", ResultFor(10, 10).jinbiShuliang.text);
        Assert.Equal("297", ResultFor(18, 10).jinbiShuliang.text);
        Assert.Equal("473", ResultFor(25, 10).jinbiShuliang.text);
        Assert.Equal("143", ResultFor(25, 10, true).jinbiShuliang.text);

        GameManager.Instance.setHuluwaIsUse(false);
        GameManager.Instance.setXiaomonvIsUse(true);
        GameManager.Instance.setXiaomonvJingyan2(20);
        GameManager.Instance.setLevelIsWin(true);
        // With Xiaomonv at 20 experience and a win, the score carries a 20% bonus, the normal
        // portrait appears and the win flag is cleared once shown.
        r = ResultFor(3, 10);
        Assert.Equal("295", r.fenshuShuliang.text);
        Assert.Equal("20%", r.fenshujiachengShuliang.text);
        Assert.Equal("204", r.jinbiShuliang.text);
        Assert.True(r.xiaomonv[0].activeSelf);
        Assert.True(r.win.activeSelf);
        Assert.False(GameManager.Instance.getLevelIsWin());
        Assert.Equal(624, GameManager.Instance.getTiaoZhanHighScore1() + GameManager.Instance.getTiaoZhanHighScore2());
    }

    [Fact]
    public void PagesOpenAndCloseWithAScaleTweenAndEventPagesOpenThemselvesWithTheResultSound()
    {
        Home();
        GameObject page = Obj("page", null, false);
        scalePageTween open = Make<scalePageTween>("open", s => { s.pageGo = page; s.isOpen = true; s.scaleX = 2; s.scaleY = 3; s.secondTime = 0.5f; });
        // A click activates the page at once, plays the click sound and tweens it to the given 2 ×
        // 3 scale within secondTime.
        Click(open);
        Assert.True(page.activeSelf);
        Assert.Equal(1, Played("onclickSound"));
        Wait(0.6f);
        Assert.Equal(2f, page.transform.localScale.x, 3);
        Assert.Equal(3f, page.transform.localScale.y, 3);

        pageManager.instance.closeAllCollider();
        pageManager.instance.closeAllWenzi();
        scalePageTween close = Make<scalePageTween>("close", s => { s.pageGo = page; s.secondTime = 0.5f; });
        // A closing tween hides its page within 0.2 s and leaves the pageManager colliders off.
        Click(close);
        Wait(0.2f);
        Assert.False(page.activeSelf);
        Wait(0.4f);
        Assert.All(pageManager.instance.allCollider, c => Assert.False(c.enabled));

        GameObject result = Obj("resultPage", null, false);
        // A page tween named event-lose opens its page by itself within one frame and plays the
        // lose sound; with the level won, event-win plays the win sound instead.
        Make<scalePageTween>("event-lose", s => { s.pageGo = result; s.isOpen = true; s.scaleX = s.scaleY = 1; });
        Frames(1);
        Assert.True(result.activeSelf);
        Assert.Equal(1, Played("loseSound"));
        GameManager.Instance.setLevelIsWin(true);
        Make<scalePageTween>("event-win", s => { s.pageGo = result; s.isOpen = true; s.scaleX = s.scaleY = 1; });
        Frames(1);
        Assert.Equal(1, Played("winSound"));
    }

    [Fact]
    public void ScreenHelpersSetAspectSortingOrderAndRenderers()
    {
        Camera camera = Add<Camera>(Obj("Main Camera"));
        Make<shipei>("shipei");
        Frames(1);
        // After one frame, shipei has set the main camera's aspect to 0.568.
        Assert.Equal(0.568f, camera.aspect);

        GameObject[] sprites = { Obj("s1"), Obj("s2", null, false) };
        foreach (GameObject s in sprites)
        {
            Add<SpriteRenderer>(s);
        }
        GameObject layer = Make<setLayer>("setLayer", l => { l.objs = sprites; l.buttom = -5; l.resume = 7; }).gameObject;
        // setButtomLayer and resumeLayer set every sprite's sorting order to buttom and then
        // resume, and the sprite that started inactive ends up active.
        layer.SendMessage("setButtomLayer");
        Assert.All(sprites, s => Assert.Equal(-5, s.GetComponent<SpriteRenderer>().sortingOrder));
        layer.SendMessage("resumeLayer");
        Assert.All(sprites, s => Assert.Equal(7, s.GetComponent<SpriteRenderer>().sortingOrder));
        Assert.True(sprites[1].activeSelf);

        GameObject top = Obj("sceneTest");
        Add<SpriteRenderer>(top);
        Add<sceneTest>(top);
        // A click moves this sprite to sorting order 22.
        top.SendMessage("OnClick");
        Assert.Equal(22, top.GetComponent<SpriteRenderer>().sortingOrder);

        GameObject[] birds = { Obj("bird1"), Obj("bird2") };
        foreach (GameObject b in birds)
        {
            Add<Renderer>(b);
        }
        GameObject flock = Make<birdsetup>("birds", b => b.elements = birds).gameObject;
        // The two messages turn every element's renderer off and then on.
        flock.SendMessage("settingFalse");
        Assert.All(birds, b => Assert.False(b.renderer.enabled));
        flock.SendMessage("settingTrue");
        Assert.All(birds, b => Assert.True(b.renderer.enabled));
    }

    [Theory]
    [InlineData(4, 1f)]
    [InlineData(3, 1f)]
    public void ColumnsAreLaidOutCentredTheGapApart(int count, float gap)
    {
        Make<LevelStructure>("LevelStructure", l => l.numberOfColumns = count);
        Make<GameManager2>("GameManager2", g => g.gapBetweenObjects = gap);
        ColumnManager columns = Make<ColumnManager>("ColumnManager");
        Frames(1);
        // Expects one child per column, centred on zero, with the second column gap to the left of
        // the first; for 4 columns 1 apart, positions 1.5, 0.5, −0.5, −1.5 meet both checks.
        Assert.Equal(count, columns.transform.childCount);
        float[] xs = Enumerable.Range(0, count).Select(i => columns.transform.GetChild(i).localPosition.x).ToArray();
        Assert.Equal(0f, xs.Sum(), 3);
        Assert.Equal(-gap, xs[1] - xs[0], 3);
        Assert.Equal(count - 1, columns.transform.GetChild(count - 1).GetComponent<ColumnScript>().columnIndex);
        Assert.Equal("Column 0", columns.transform.GetChild(0).name);
    }

    [Fact]
    public void MouseLookTurnsByAxesModeWithinTheLimits()
    {
        MouseLook both = Make<MouseLook>("camera", m => m.gameObject.AddComponent<Rigidbody>());
        MouseLook yaw = Make<MouseLook>("yaw", m => m.axes = MouseLook.RotationAxes.MouseX);
        MouseLook pitch = Make<MouseLook>("pitch", m => m.axes = MouseLook.RotationAxes.MouseY);
        PlayerLoop.SetAxis("Mouse X", 2);
        PlayerLoop.SetAxis("Mouse Y", 1);
        // One frame with Mouse X 2 and Mouse Y 1 turns yaw by +30 and pitch by −15, so pitch shows
        // as 345 and yaw as 30; the Rigidbody gets frozen rotation.
        Frames(1);
        Assert.True(both.GetComponent<Rigidbody>().freezeRotation);
        Assert.Equal(new Vector3(345, 30, 0), both.transform.localEulerAngles);
        Assert.Equal(new Vector3(0, 30, 0), yaw.transform.localEulerAngles);
        Assert.Equal(345f, pitch.transform.localEulerAngles.x);

        Frames(10);
        // After 11 frames pitch would be −165 but stops at −60, shown as 300, while yaw reaches 11
        // × 30 = 330 unclamped.
        Assert.Equal(300f, both.transform.localEulerAngles.x);
        Assert.Equal(300f, pitch.transform.localEulerAngles.x);
        Assert.Equal(330f, yaw.transform.localEulerAngles.y);
    }
}
