/*
 * Drives the home screen components through the Scene harness. Each test builds the objects a
 * component needs with Obj, Make and Add, sets saved values through the GameManager singleton,
 * steps frames or simulated time, and then asserts on labels, active flags and audio. HomeScreen
 * wires one gameSetup with every array and wanjia field the leaderboard reads, and Scores reads
 * back its first ten score labels. GameManager and util are shared singletons, so tests that
 * revisit the screen call PlayerLoop.Reset and Home again, and values that should survive are
 * checked across that reset.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Home screen, home counters, settings, sounds.
public class HomeTests : Scene
{
    /// <summary>
    /// Stored in util.WanJiaName before the screen is built; it is larger than the count of 112
    /// rival names generated below.
    /// </summary>
    const int PlayerIndex = 200;

    /// <summary>
    /// Fills util's name data before the gameSetup exists and assigns every field inside Make's
    /// setup callback, so the leaderboard arrays are in place before the test steps a frame.
    /// </summary>
    static gameSetup HomeScreen()
    {
        util.Instance.WanJiaName = PlayerIndex;
        util.Instance.allNames = Enumerable.Range(0, 112).Select(i => "rival" + i).ToArray();
        return Make<gameSetup>("gameSetup", g =>
        {
            g.baoxiangs = new[] { Obj("baoxiang") };
            g.homePage = new[] { Obj("home") };
            g.showPage = new[] { Obj("show", null, false) };
            // Eleven score and name labels but only ten avatars. The first-visit test reads
            // topName[10] as an extra slot holding the player's name, while Scores parses only the
            // first ten.
            g.topFenshu = Enumerable.Range(0, 11).Select(i => Make<UILabel>("fenshu" + i)).ToArray();
            g.topName = Enumerable.Range(0, 11).Select(i => Make<UILabel>("name" + i)).ToArray();
            g.topTouXiang = Enumerable.Range(0, 10).Select(i => Obj("touxiang" + i)).ToArray();
            foreach (GameObject t in g.topTouXiang)
            {
                Obj("touxiang-7", t);
            }
            // wanjia1 to wanjia10 are separate GameObject fields, so reflection fills them by
            // name. Each starts inactive so the test can see which one the screen turns on.
            for (int i = 1; i <= 10; i++)
            {
                typeof(gameSetup).GetField("wanjia" + i).SetValue(g, Obj("wanjia" + i, null, false));
            }
            g.show2DirenOBJ = new[] { Obj("diren2hint", null, false) };
            g.hongXingTag = Add<Collider>(Obj("hongxing"));
        });
    }

    /// <summary>
    /// Parses only the first ten score labels; a non-numeric label text makes int.Parse throw and
    /// fails the test.
    /// </summary>
    static int[] Scores(gameSetup g)
    {
        return g.topFenshu.Take(10).Select(l => int.Parse(l.text)).ToArray();
    }

    [Fact]
    public void FirstVisitDrawsTheLeaderboardWithThePlayerWhereTheScoreRanks()
    {
        Home();
        // The two setters together give the player 999999990 + 9 = 999999999, which the test
        // expects as the top score in row 0.
        GameManager.Instance.setWanjiaFenShu1(999999990);
        GameManager.Instance.setWanjiaFenShu2(9);
        gameSetup g = HomeScreen();
        Frames(1);

        string player = GameManager.Instance.getWanjiaName();
        // The generated name has a fixed prefix, and the same string must appear both in row 0 and
        // in the extra eleventh label.
        Assert.StartsWith("玩家", player);
        Assert.Equal(player, g.topName[0].text);
        Assert.Equal(player, g.topName[10].text);
        Assert.True(g.wanjia1.activeSelf);
        Assert.Equal(999999999, Scores(g)[0]);
        // Row order is checked by comparing the parsed scores with their own descending sort.
        Assert.Equal(Scores(g).OrderByDescending(s => s), Scores(g));
        Assert.All(g.topName.Skip(1).Take(9), l => Assert.StartsWith("rival", l.text));
        Assert.True(g.homePage[0].activeSelf);
        Assert.False(g.showPage[0].activeSelf);
        // After the first visit alreadyShowHome reports true, which is what lets a later visit
        // show the other page.
        Assert.True(GameManager.Instance.alreadyShowHome());
    }

    [Fact]
    public void LaterVisitKeepsNameAndBoardForFiveDaysShowsChestStateHintsAndExitPrompt()
    {
        Home();
        HomeScreen();
        Frames(1);
        string player = GameManager.Instance.getWanjiaName();
        int firstTop = GameManager.Instance.getTop1FenShu();

        // Reset and Home rebuild the scene while GameManager's saved values survive, so the second
        // HomeScreen acts as a later visit with the same stored name and board.
        PlayerLoop.Reset();
        Home();
        GameManager.Instance.setBaoXiang(true);
        GameManager.Instance.setNowLevel(2);
        GameManager.Instance.setLevel2ShowDiren(true);
        gameSetup g = HomeScreen();
        Frames(1);

        Assert.Equal(player, GameManager.Instance.getWanjiaName());
        Assert.Equal(firstTop, Scores(g)[0]);
        Assert.False(g.homePage[0].activeSelf);
        Assert.True(g.showPage[0].activeSelf);
        Assert.False(g.baoxiangs[0].activeSelf);
        Assert.True(g.show2DirenOBJ[0].activeSelf);

        // Holding Escape for one frame is expected to activate util's tuichuYouXiKuang object.
        PlayerLoop.SetKey(KeyCode.Escape, true);
        Frames(1);
        Assert.True(util.Instance.tuichuYouXiKuang.activeSelf);

        DateTime now = DateTime.Now;
        // Stores a count time five days before now, in whole seconds from a fixed reference date.
        // At that age the rebuilt board must no longer start with the first top score.
        GameManager.Instance.setCountFenShuTime((int)(now.AddDays(-5) - new DateTime(2000, 1, 1)).TotalSeconds);
        PlayerLoop.Reset();
        Home();
        g = HomeScreen();
        Frames(1);
        Assert.NotEqual(firstTop, Scores(g)[0]);
    }

    [Fact]
    public void HomeCountersShowHeartsItemsAndPlayerLevel()
    {
        Game();
        UILabel hearts = Make<UILabel>("hearts");
        Make<hongxinSetup>("hongxinSetup", h => h.homeHongxin = hearts);
        UILabel[] items = { Make<UILabel>("zanting"), Make<UILabel>("huoyu"), Make<UILabel>("hongxin") };
        Make<daojuManager>("daojuManager", d => { d.zanting = items[0]; d.huoyu = items[1]; d.hongxin = items[2]; });
        // A second daojuManager is built with TextMesh outputs only, and both kinds of output are
        // expected to show the same three counts.
        TextMesh[] meshes = { Make<TextMesh>("zanting"), Make<TextMesh>("huoyu"), Make<TextMesh>("hongxin") };
        Make<daojuManager>("daojuManager", d => { d.zantingMesh = meshes[0]; d.huoyuMesh = meshes[1]; d.hongxinMesh = meshes[2]; });
        UISlider bar = Make<UISlider>("jindutiao");
        TextMesh percent = Make<TextMesh>("jindu");
        UILabel level = Make<UILabel>("level");
        Make<playerLevelManager>("playerLevel", p => { p.jindutiao = bar.gameObject; p.jindutiao_wenzi = percent; p.level_wenzi = level; });

        // 4 + 3 hearts across the two stored halves should read as 7 on the home label.
        GameManager.Instance.setHongXinShuLiang1(4);
        GameManager.Instance.setHongXinShuLiang2(3);
        GameManager.Instance.setZanTingDaoJu1(1);
        GameManager.Instance.setPlayerJingYanZhi1(3000);
        GameManager.Instance.setPlayerJingYanZhi2(1500);
        Frames(1);

        Assert.Equal("7", hearts.text);
        Assert.Equal(new[] { "3", "2", "2" }, items.Select(l => l.text));
        Assert.Equal(new[] { "3", "2", "2" }, meshes.Select(m => m.text));
        // With 3000 + 1500 experience the text and the slider must agree: 25% and 0.25.
        Assert.Equal("3", level.text);
        Assert.Equal("25%", percent.text);
        Assert.Equal(0.25f, bar.sliderValue, 3);

        // After setHongXinShuLiangMAX the heart label shows the word MAX instead of a number.
        GameManager.Instance.setHongXinShuLiangMAX();
        Frames(1);
        Assert.Equal("MAX", hearts.text);
    }

    [Fact]
    public void HomeMusicPlaysOnlyWhileMusicIsOn()
    {
        Game();
        AudioSource music = Add<AudioSource>(Obj("music"));
        Make<homeMuscisetting>("homeMusic", h => h.audioSource = music);
        Frames(1);
        Assert.True(music.isPlaying);

        // Once music is off, a newly created homeMuscisetting on the same AudioSource must leave
        // it not playing.
        GameManager.Instance.setIsOpenMusic(false);
        Make<homeMuscisetting>("homeMusic", h => h.audioSource = music);
        Frames(1);
        Assert.False(music.isPlaying);
    }

    [Fact]
    public void MusicAndEffectButtonsFlipTheSavedFlagsIconAndThemeMusic()
    {
        Home();
        AudioSource theme = Add<AudioSource>(Obj("theme"));
        GameObject musicButton = Obj("music");
        SpriteRenderer musicIcon = Add<SpriteRenderer>(musicButton);
        Add<changeMusic>(musicButton).thumeMusic = theme;
        GameObject effectButton = Obj("effect");
        SpriteRenderer effectIcon = Add<SpriteRenderer>(effectButton);
        Add<changeEffect>(effectButton);

        // Each OnClick flips the saved flag. Off shows the icon tinted 0.6 grey and stops the
        // theme; on restores white and plays the theme again.
        musicButton.SendMessage("OnClick");
        Assert.False(GameManager.Instance.getIsOpenMusic());
        Assert.Equal(new Color(0.6f, 0.6f, 0.6f, 1f), musicIcon.color);
        Assert.False(theme.isPlaying);
        musicButton.SendMessage("OnClick");
        Assert.True(GameManager.Instance.getIsOpenMusic());
        Assert.Equal(Color.white, musicIcon.color);
        Assert.True(theme.isPlaying);

        // changeEffect has no audio field, so only the saved effect flag and the icon tint are
        // checked.
        effectButton.SendMessage("OnClick");
        Assert.False(GameManager.Instance.getIsOpenEffectSound());
        Assert.Equal(new Color(0.6f, 0.6f, 0.6f, 1f), effectIcon.color);
        effectButton.SendMessage("OnClick");
        Assert.True(GameManager.Instance.getIsOpenEffectSound());
        Assert.Equal(Color.white, effectIcon.color);
    }

    [Fact]
    public void SettingsAndDiamondButtonsOpenTheirPageOverTheHomePage()
    {
        GameObject settings = Obj("page-shezhi", null, false);
        GameObject diamonds = Obj("page-zuanshi", null, false);
        GameObject shop = Obj("page-shop");
        Home(settings, diamonds, shop);

        GameObject settingsButton = Obj("shezhi");
        Add<shezhi>(settingsButton).shezhiPage = settings;
        // The tween is set to open the settings page to scale 1, and the 1.2-second wait lets it
        // finish before the scale is read.
        scalePageTween open = Add<scalePageTween>(settingsButton);
        open.pageGo = settings;
        open.isOpen = true;
        open.scaleX = open.scaleY = 1;
        settingsButton.SendMessage("OnClick");
        Wait(1.2f);

        pageManager pm = pageManager.instance;
        Assert.True(settings.activeSelf);
        Assert.False(shop.activeSelf);
        // The home page stays active under the opened page, while pageManager's shared collider
        // and text lists are switched off.
        Assert.True(pm.homePage.activeSelf);
        Assert.All(pm.allCollider, c => Assert.False(c.enabled));
        Assert.All(pm.allWenzi, w => Assert.False(w.activeSelf));
        Assert.Equal(1f, settings.transform.localScale.x, 3);

        diamonds.SetActive(true);
        // Clicking jinbiKuang must leave the diamond page shown and hide the settings page opened
        // above.
        Make<jinbiKuang>("jinbiKuang", j => j.zuanshiGouMaiPage = diamonds).gameObject.SendMessage("OnClick");
        Assert.True(diamonds.activeSelf);
        Assert.False(settings.activeSelf);
    }

    [Fact]
    public void BackdropTurnsCollidersOffWhileShownAndOnWhenHidden()
    {
        Home();
        GameObject backdrop = Make<backgroundSetup>("background").gameObject;
        Frames(1);
        Assert.All(pageManager.instance.allCollider, c => Assert.False(c.enabled));

        // Each SetActive switches the colliders at once with no frame step in between, so the
        // switch follows the backdrop's own activation and deactivation.
        backdrop.SetActive(false);
        Assert.All(pageManager.instance.allCollider, c => Assert.True(c.enabled));
        backdrop.SetActive(true);
        Assert.All(pageManager.instance.allCollider, c => Assert.False(c.enabled));
        backdrop.SetActive(false);
        Assert.All(pageManager.instance.allCollider, c => Assert.True(c.enabled));
    }

    [Fact]
    public void EffectsPlayOnlyWhileEffectsAreOnAndClickSoundPlaysOneOfItsClips()
    {
        Game();
        soundManager sounds = Sounds();
        sounds.playOnclickSound();
        sounds.playWinSound();
        // Played counts how often a clip name was played; each one-shot effect counts once.
        Assert.Equal(1, Played("onclickSound"));
        Assert.Equal(1, Played("winSound"));

        // The pause sound uses the manager's own AudioSource in loop mode, unlike the one-shot
        // effects.
        sounds.playZanTingSound();
        Assert.True(sounds.GetComponent<AudioSource>().isPlaying);
        Assert.True(sounds.GetComponent<AudioSource>().loop);
        sounds.stopZanTingSound();
        Assert.False(sounds.GetComponent<AudioSource>().isPlaying);

        // With effects off, neither the click count nor the looping source changes.
        GameManager.Instance.setIsOpenEffectSound(false);
        sounds.playOnclickSound();
        sounds.playZanTingSound();
        Assert.Equal(1, Played("onclickSound"));
        Assert.False(sounds.GetComponent<AudioSource>().isPlaying);

        Make<clickSound>("clickSound", c => c.otherClip = new[] { new AudioClip { name = "a" }, new AudioClip { name = "b" } });
        clickSound.Instance.play();
        // The click sound picks one of its two clips, so exactly one play is counted across both
        // names.
        Assert.Equal(1, Played("a") + Played("b"));
    }
}
