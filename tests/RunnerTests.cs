/*
 * Covers the runner level: jump and slide controls, the moving obstacle road, pick-ups touched
 * through trigger messages, death, and the timed score. Tests wire components by hand with Make
 * and Add and send OnPress, OnClick or OnTriggerEnter2D messages. They advance frames or simulated
 * seconds with Frames and Wait, then read positions, velocities, animator triggers, renderer flags
 * and counted clip plays. Jump, pick-up and death sounds all depend on GameManager's effect-sound
 * flag, which several tests switch off partway to check that later actions stay silent. The timing
 * tests also use real sleeps, because the measured time follows wall time.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

// The runner level: running and jumping, pick-ups, death and score.
public class RunnerTests : Scene
{
    /// <summary>
    /// Clips are told apart only by name, which is what Played counts.
    /// </summary>
    static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }

    /// <summary>
    /// The AudioSource is added in the setup callback on the music object itself, and that source
    /// is the one the tests check.
    /// </summary>
    static AudioSource LevelMusic()
    {
        levelMusciPlay music = Make<levelMusciPlay>("levelMusic", m => m.gameObject.AddComponent<AudioSource>());
        return music.GetComponent<AudioSource>();
    }

    /// <summary>
    /// Builds the jump button with its own collider, a jump height of 3 (y = 3, the other offsets
    /// 0) and the hero as the only meixis entry. The boy and girl clips let tests see which hero
    /// jumped.
    /// </summary>
    static heroJump1 JumpButton(GameObject hero, GameObject[] scenery, GameObject[] hints)
    {
        return Make<heroJump1>("jump", j =>
        {
            Add<Collider>(j.gameObject);
            j.hero = hero;
            j.changjings = scenery;
            j.tishis = hints;
            j.meixis = new[] { hero };
            j.x = 0; j.y = 3; j.x1 = 0; j.y1 = 0;
            j.girlJump = Clip("girl");
            j.boyJump = Clip("boy");
        });
    }

    [Fact]
    public void FirstPressStartsTheRunAndTheMusicAndTheHeroJumpsUpAndDown()
    {
        Game();
        Util();
        AudioSource music = LevelMusic();
        Transportation road = Make<Transportation>("levelGenerator", t => { t.gObj = new List<GameObject>(); t.activeElements = new List<GameObject>(); });
        GameObject hero = Obj("hero1");
        GameObject hint = Obj("tishi");
        Add<Renderer>(hint);
        heroJump1 jump = JumpButton(hero, new GameObject[0], new[] { hint });

        // The first press starts the run: the button's collider and every hint renderer turn off,
        // road speed becomes 5 and the boy clip plays; music starts on the next frame.
        jump.gameObject.SendMessage("OnPress", true);
        Assert.True(jump.gameStartFlag);
        Assert.False(jump.GetComponent<Collider>().enabled);
        Assert.False(hint.GetComponent<Renderer>().enabled);
        Assert.Equal(5, road.speed);
        Assert.Equal(1, Played("boy"));
        Frames(1);
        Assert.True(music.isPlaying);
        // The jump peaks at y 3 by 0.4 s and is back at 0 one second later.
        Wait(0.4f);
        Assert.Equal(3f, hero.transform.position.y, 3);
        Wait(1f);
        Assert.Equal(0f, hero.transform.position.y, 3);

        // A press after landing jumps again and plays the clip a second time.
        jump.gameObject.SendMessage("OnPress", true);
        Assert.Equal(2, Played("boy"));

        // With effects off the jump still reaches 3, but no clip plays.
        GameManager.Instance.setIsOpenEffectSound(false);
        Wait(1.2f);
        jump.gameObject.SendMessage("OnPress", true);
        Wait(0.4f);
        Assert.Equal(3f, hero.transform.position.y, 3);
        Assert.Equal(2, Played("boy"));
    }

    [Fact]
    public void TheSecondHeroDashesAtSpeedTwentyForFiveSeconds()
    {
        Game();
        // With chongciFlag set and a hero named hero2, the press starts a dash instead: road speed
        // 20, scenery animators at speed 4 and the girl clip, while the hero stays at y 0.
        Util(u => u.chongciFlag = true);
        LevelMusic();
        Transportation road = Make<Transportation>("levelGenerator", t => { t.gObj = new List<GameObject>(); t.activeElements = new List<GameObject>(); });
        GameObject hero = Obj("hero2");
        GameObject fire = Obj("huoyan", hero);
        Add<Renderer>(fire);
        Animator scenery = Add<Animator>(Obj("changjing"));
        heroJump1 jump = JumpButton(hero, new[] { scenery.gameObject }, new GameObject[0]);

        jump.gameObject.SendMessage("OnPress", true);
        Assert.Equal(20, road.speed);
        Assert.Equal(4, scenery.speed);
        Assert.Equal(1, Played("girl"));
        Wait(0.5f);
        Assert.Equal(0f, hero.transform.position.y, 3);
        // By 5.1 s the dash is over: speeds return to 5 and 1 and the flag clears. The huoyan
        // renderer stays on for up to another second before hiding.
        Wait(4.6f);
        Assert.Equal(5, road.speed);
        Assert.Equal(1, scenery.speed);
        Assert.False(util.Instance.chongciFlag);
        Assert.True(fire.GetComponent<Renderer>().enabled);
        Wait(1f);
        Assert.False(fire.GetComponent<Renderer>().enabled);
    }

    [Fact]
    public void JumpSlideJumpBoxesObstacleGroupsAndDistance()
    {
        Game();
        GameObject hero = Obj("hero1");
        Animator animator = Add<Animator>(hero);
        Rigidbody2D body = Add<Rigidbody2D>(hero);
        heroJump jump = Make<heroJump>("jumpButton", j => { j.hero = hero; j.jumpSoundEffectClips = new[] { Clip("jump") }; });
        Click(jump);
        Frames(1);
        // heroJump sets an upward velocity of 13 on the next frame.
        Assert.Equal(13f, body.velocity.y);
        Assert.Equal(1, Played("jump"));
        GameManager.Instance.setIsOpenEffectSound(false);
        Click(jump);
        Frames(1);
        Assert.Equal(1, Played("jump"));

        GameObject slide = Make<heroSlide>("slideButton", s => { s.hero = hero; s.jumpSoundEffectClips = new[] { Clip("slide") }; }).gameObject;
        // Pressing the slide button fires slide and releasing it fires run. No slide clip plays
        // because effects were switched off above.
        slide.SendMessage("OnPress", true);
        slide.SendMessage("OnPress", false);
        Assert.Equal(new[] { "jump", "jump", "slide", "run" }, animator.triggers);
        Assert.Equal(0, Played("slide"));

        GameObject[] buttons = Enumerable.Range(1, 5).Select(i => Obj("jump" + i)).ToArray();
        foreach (GameObject b in buttons)
        {
            Add<Collider>(b).enabled = false;
        }
        jumpControl control = Make<jumpControl>("jumpControl", c => { c.jump1 = buttons[0]; c.jump2 = buttons[1]; c.jump3 = buttons[2]; c.jump4 = buttons[3]; c.jump5 = buttons[4]; });
        // A trigger from an object named boxJump3 enables only the third jump button's collider.
        control.gameObject.SendMessage("OnTriggerEnter2D", Add<BoxCollider2D>(Obj("boxJump3")));
        Assert.Equal(new[] { false, false, true, false, false }, buttons.Select(b => b.GetComponent<Collider>().enabled));

        GameObject group = Obj("obstacles1");
        Add<Obstacles>(group);
        GameObject rock = Obj("rock", group, false);
        // The group starts with an inactive child; generation activates the child and moves the
        // group from gObj into activeElements.
        Transportation road = Make<Transportation>("levelGenerator", t => { t.gObj = new List<GameObject> { group }; t.activeElements = new List<GameObject>(); t.speed = 5; });
        road.generation();
        Assert.True(rock.activeSelf);
        Assert.Equal(new[] { group }, road.activeElements);
        // At speed 5 the group moves −5 in x over one second.
        Wait(1f);
        Assert.Equal(-5f, group.transform.position.x, 2);
        // reset hides the children again, puts the group at a fixed local x, returns it to gObj
        // and empties activeElements.
        road.reset(group);
        Assert.False(rock.activeSelf);
        Assert.Equal(4.067952f, group.transform.localPosition.x, 4);
        Assert.Equal(new[] { group }, road.gObj);
        Assert.Empty(road.activeElements);

        // juli tracks the hero's x travel: 20 units show as 20m, with a score label of 30.
        juli distance = Make<juli>("juli", j => { j.hero = hero; j.julishuzhi = Make<UILabel>("m"); j.fenshu = Make<UILabel>("fen"); });
        Frames(1);
        hero.transform.position = new Vector3(20, 0, 0);
        Frames(1);
        Assert.Equal("20m", distance.julishuzhi.text);
        Assert.Equal("30分", distance.fenshu.text);
    }

    /// <summary>
    /// A pick-up has a renderer and a BoxCollider2D, plus an optional child named particle with a
    /// ParticleSystem, which the coin test reads.
    /// </summary>
    static GameObject Pickup(string name, bool withParticle = true)
    {
        GameObject go = Obj(name);
        Add<Renderer>(go);
        Add<BoxCollider2D>(go);
        if (withParticle)
        {
            Add<ParticleSystem>(Obj("particle", go));
        }
        return go;
    }

    /// <summary>
    /// Delivers a trigger-enter message to the hero with the other object's Collider2D, whether or
    /// not that collider is enabled.
    /// </summary>
    static void Touch(Component hero, GameObject other)
    {
        hero.gameObject.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>());
    }

    [Fact]
    public void CoinsBoxesShieldsInvincibilityAndTheMagnet()
    {
        Game();
        GameObject hero = Obj("hero1");
        Rigidbody2D body = Add<Rigidbody2D>(hero);
        Animator heroAnimator = Add<Animator>(hero);
        GameObject shield = Obj("hudun");
        Add<Renderer>(shield).enabled = false;
        Animator shieldAnimator = Add<Animator>(shield);
        GameObject big = Obj("wudiState");
        Add<Renderer>(big).enabled = false;

        GameObject target = Obj("heroTarget");
        target.transform.position = new Vector3(4, 0, 0);
        GameObject coin = Pickup("jinbi");
        // prop_xijinbi pulls the coin toward the target at x 4; after two frames the coin has
        // moved right of 0.
        prop_xijinbi fly = Add<prop_xijinbi>(coin);
        fly.target = target.transform;
        fly.smoothTime = 0.1f;
        Frames(2);
        Assert.True(coin.transform.position.x > 0);
        getJinBi coins = Add<getJinBi>(hero);
        coins.jinBiSoundEffectClips = new[] { Clip("coin") };
        // Collecting hides the coin, disables its collider and flyer, plays its particle child and
        // plays the coin clip once.
        Touch(hero.transform, coin);
        Assert.False(coin.GetComponent<Renderer>().enabled);
        Assert.False(coin.GetComponent<Collider2D>().enabled);
        Assert.False(fly.enabled);
        Assert.True(coin.transform.FindChild("particle").GetComponent<ParticleSystem>().isPlaying);
        Assert.Equal(1, Played("coin"));

        getBox boxes = Add<getBox>(hero);
        boxes.boxSoundEffectClips = new[] { Clip("box") };
        boxes.wudiStates = new[] { big };
        GameObject box = Pickup("box");
        // A box gives the hero an upward velocity of 4 and hides itself.
        Touch(hero.transform, box);
        Assert.Equal(4f, body.velocity.y);
        Assert.False(box.GetComponent<Renderer>().enabled);

        getHuDun shields = Add<getHuDun>(hero);
        shields.huDunEffect = new[] { shield };
        shields.wudiStateRender = big;
        Touch(hero.transform, Pickup("huDun", false));
        Assert.True(shield.GetComponent<Renderer>().enabled);

        getWudi wudi = Add<getWudi>(hero);
        wudi.hudunEffect = shield;
        wudi.wudiStateRender = big;
        GameObject star = Pickup("wudi", false);
        // The wudi pick-up shows the big state and hides the star. It fires the hero's wudi
        // trigger, then the shield's huDunStart and huDunBigState triggers, in that order.
        Touch(hero.transform, star);
        Assert.True(big.GetComponent<Renderer>().enabled);
        Assert.False(star.GetComponent<Renderer>().enabled);
        Assert.Equal(new[] { "wudi" }, heroAnimator.triggers);
        Assert.Equal(new[] { "huDunStart", "huDunBigState" }, shieldAnimator.triggers);

        // While that state is on, another box leaves the vertical velocity at 0.
        body.velocity = new Vector2(0, 0);
        Touch(hero.transform, Pickup("box"));
        Assert.Equal(0f, body.velocity.y);

        GameObject effect = Obj("xiTieShiEffect", null, false);
        GameObject magnet = Obj("propXiTieShi", null, false);
        Add<propXiTieShiTimeSet>(magnet).xiTieShiEffect = effect;
        getXiTieShi pick = Add<getXiTieShi>(hero);
        pick.xiJinBiSetup = new[] { magnet, effect };
        // The magnet activates its setup objects; they are still on at 6.9 s and off by 7.1 s.
        Touch(hero.transform, Pickup("xitieshi", false));
        Assert.True(magnet.activeSelf && effect.activeSelf);
        Wait(6.9f);
        Assert.True(magnet.activeSelf);
        Wait(0.2f);
        Assert.False(magnet.activeSelf);
        Assert.False(effect.activeSelf);
    }

    [Fact]
    public void FlyingFollowsItsTargetUntilTheFlightIsOverAndTheShieldEventHidesIt()
    {
        Game();
        // The hero starts inactive so all of prop_super's fields are set before it is activated;
        // one frame then lets it start.
        GameObject hero = Obj("hero1", null, false);
        Rigidbody2D body = Add<Rigidbody2D>(hero);
        body.velocity = new Vector2(1, 3);
        GameObject effect = Obj("feitianEffect");
        Add<Animator>(effect);
        GameObject target = Obj("flyTarget");
        target.transform.position = new Vector3(0, 5, 0);
        prop_super fly = Add<prop_super>(hero);
        fly.feitianEffect = effect;
        fly.target = target.transform;
        fly.smoothTime = 0.2f;
        hero.SetActive(true);
        Frames(1);
        // Touching super zeroes gravity and vertical velocity, and the hero eases to the target's
        // y of 5 within a second.
        hero.SendMessage("OnTriggerEnter2D", Add<BoxCollider2D>(Obj("super")));
        Assert.Equal(0f, body.gravityScale);
        Assert.Equal(0f, body.velocity.y);
        Wait(1f);
        Assert.Equal(5f, hero.transform.position.y, 1);

        GameObject feitian = Obj("feitian");
        Add<Animator>(feitian);
        Add<Animator>(Obj("feitianChild", feitian));
        // feitianIsOver restores the hero's gravity to 1: not yet at 0.5 s, but by 1.1 s.
        Add<feitianIsOver>(feitian).hero = hero;
        Wait(0.5f);
        Assert.Equal(0f, body.gravityScale);
        Wait(0.6f);
        Assert.Equal(1f, body.gravityScale);

        GameObject shieldEvent = Obj("hudun");
        Add<Renderer>(shieldEvent);
        Add<huDunEvent>(shieldEvent);
        // setInfo hides the shield object's renderer.
        shieldEvent.SendMessage("setInfo");
        Assert.False(shieldEvent.GetComponent<Renderer>().enabled);
    }

    /// <summary>
    /// Builds an inactive hero with an animator and a collider, plus a hidden guard child: hudun
    /// for hero1, huoyan for any other name.
    /// </summary>
    static heroDie Hero(string name, out GameObject guard)
    {
        GameObject hero = Obj(name, null, false);
        Add<Animator>(hero);
        Add<BoxCollider2D>(hero);
        guard = Obj(name == "hero1" ? "hudun" : "huoyan", hero);
        Add<Renderer>(guard).enabled = false;
        return Add<heroDie>(hero);
    }

    [Fact]
    public void DeathStopsTheRunSavesTheScoreAndShowsTheResultUnlessShieldOrFireTakeIt()
    {
        Game();
        Util();
        AudioSource music = LevelMusic();
        music.Play();
        GameObject shield;
        heroDie die = Hero("hero1", out shield);
        Animator background = Add<Animator>(Obj("background"));
        Transportation road = Make<Transportation>("levelGenerator", t => { t.gObj = new List<GameObject>(); t.activeElements = new List<GameObject>(); });
        TimeCounter clock = Make<TimeCounter>("timeCounter", t => { t.countOnStart = true; t.label = Make<UILabel>("time"); });
        die.Heros = new[] { die.gameObject };
        die.dieSoundEffectClips = new[] { Clip("die") };
        die.resultPage = Obj("resultPage", null, false);
        die.resultInfo = Obj("resultInfo", null, false);
        die.background = new[] { background.gameObject };
        die.levelGenerator = road.gameObject;
        die.levelMusic = levelMusciPlay.Instance;
        die.resultHelp = Clip("help");
        die.jumps = new[] { Obj("jump1"), Obj("jump2") };
        die.soreLabel = Obj("score");
        die.juliLabel = Obj("distance");
        die.timeCounter = clock;
        // The hero is activated only after every field is set, then given one frame before any
        // touch.
        die.gameObject.SetActive(true);
        Frames(1);

        // The rock is tagged die. The first touch is absorbed by the visible shield, which hides;
        // the rock's collider is disabled and the run does not end.
        GameObject rock = Pickup("rock", false);
        rock.tag = "die";
        shield.GetComponent<Renderer>().enabled = true;
        Touch(die, rock);
        Assert.False(shield.GetComponent<Renderer>().enabled);
        Assert.False(rock.GetComponent<Collider2D>().enabled);
        Assert.False(die.resultPage.activeSelf);

        // Touch sends the message directly, so the rock hits again despite its disabled collider,
        // and now the hero dies. Expected: result page and saveSocre flag; road, background and
        // music stopped; score label and jump buttons hidden; hero collider off; die trigger and
        // clip; resultInfo after about 0.6 s.
        Touch(die, rock);
        Assert.True(die.resultPage.activeSelf);
        Assert.True(util.Instance.saveSocre);
        Assert.False(road.enabled);
        Assert.False(background.enabled);
        Assert.False(music.isPlaying);
        Assert.False(die.soreLabel.activeSelf);
        Assert.All(die.jumps, j => Assert.False(j.activeSelf));
        Assert.False(die.GetComponent<Collider2D>().enabled);
        Assert.Equal(new[] { "die" }, die.GetComponent<Animator>().triggers);
        Assert.Equal(1, Played("die"));
        Assert.False(die.resultInfo.activeSelf);
        Wait(0.6f);
        Assert.True(die.resultInfo.activeSelf);

        GameObject fire;
        heroDie flying = Hero("hero2", out fire);
        flying.Heros = new[] { flying.gameObject };
        flying.gameObject.SetActive(true);
        // For hero2, a visible huoyan removes the wall itself instead of taking a hit.
        fire.GetComponent<Renderer>().enabled = true;
        GameObject wall = Pickup("wall", false);
        wall.tag = "die";
        Touch(flying, wall);
        Assert.False(wall.activeSelf);

        // Fields are copied from the first hero so the second death takes the same path. With
        // effects off the result page still opens, but the die clip count stays at 1.
        flying.dieSoundEffectClips = die.dieSoundEffectClips; flying.timeCounter = clock; flying.jumps = die.jumps;
        flying.soreLabel = die.soreLabel; flying.juliLabel = die.juliLabel; flying.background = die.background;
        flying.levelGenerator = road.gameObject; flying.levelMusic = die.levelMusic;
        flying.resultPage = Obj("resultPage2", null, false); flying.resultInfo = die.resultInfo;
        fire.GetComponent<Renderer>().enabled = false;
        GameManager.Instance.setIsOpenEffectSound(false);
        Touch(flying, rock);
        Assert.True(flying.resultPage.activeSelf);
        Assert.Equal(1, Played("die"));
    }

    [Fact]
    public void TheScoreIsTheTimeAndABetterTimeIsSavedAsTheLevelsBest()
    {
        Game();
        Util();
        TimeCounter clock = Make<TimeCounter>("timeCounter", t => { t.countOnStart = true; t.label = Make<UILabel>("time"); });
        UILabel best = Make<UILabel>("best");
        getSocre score = Make<getSocre>("score", s =>
        {
            s.gameObject.AddComponent<UILabel>();
            s.timeCounter = clock;
            s.gameManager = GameManager.Instance;
            s.bestSocre = best;
            s.level = Obj("level3");
            s.goodSound = Clip("good");
        });
        Frames(1);
        // With no saved best for level 3, the label shows -1.000 followed by a quote mark.
        Assert.Equal("The best:-1.000\"", best.text);
        // The sleep makes the measured time at least 0.05 s. Setting saveSocre then makes getSocre
        // save it as level 3's best, update both labels, clear the flag and play the good clip.
        Thread.Sleep(60);
        clock.FinishCount();
        util.Instance.saveSocre = true;
        Frames(1);
        float time = clock.GetTimeSpan();
        Assert.True(time >= 0.05f);
        Assert.Equal(time, GameManager.Instance.GetHighScore(3));
        Assert.Equal("The best:" + time.ToString("0.000") + "\"", best.text);
        Assert.Equal(clock.GetTimeSpanString() + "\"", score.GetComponent<UILabel>().text);
        Assert.False(util.Instance.saveSocre);
        Assert.Equal(1, Played("good"));

        // The best time survives PlayerLoop.Reset and a fresh Game setup.
        PlayerLoop.Reset();
        Game();
        Assert.Equal(time, GameManager.Instance.GetHighScore(3));
    }

    [Fact]
    public void TheStopwatchPausesOnThePauseKeyAndItsGuiButtonsDriveIt()
    {
        Game();
        UILabel label = Make<UILabel>("time");
        // TestCounter drives the clock through labeled GUI buttons, which PlayerLoop.ClickButton
        // presses by their text.
        TimeCounter clock = Make<TimeCounter>("timeCounter", t => t.label = label);
        Make<TestCounter>("testCounter", t => t.counter = clock);
        Frames(1);
        Assert.Equal(0f, clock.GetTimeSpan());

        PlayerLoop.ClickButton("开始");
        Frames(1);
        Thread.Sleep(40);
        // While the pause key is held the label text does not change, and less than 0.1 s is added
        // across a 0.2 s sleep; releasing the key resumes counting.
        PlayerLoop.SetKey(KeyCode.Pause, true);
        Frames(1);
        string shown = label.text;
        float before = clock.GetTimeSpan();
        Thread.Sleep(200);
        Frames(1);
        Assert.Equal(shown, label.text);
        PlayerLoop.SetKey(KeyCode.Pause, false);
        Frames(1);
        Assert.True(clock.GetTimeSpan() - before < 0.1f);
        Assert.NotEqual(shown, label.text);

        // The second button pauses and the third resumes, again adding less than 0.1 s across a
        // 0.2 s sleep.
        PlayerLoop.ClickButton("暂停");
        Frames(2);
        before = clock.GetTimeSpan();
        Thread.Sleep(200);
        PlayerLoop.ClickButton("继续");
        Frames(1);
        Assert.True(clock.GetTimeSpan() - before < 0.1f);

        // After the fourth button the time no longer changes, and the label shows the final time
        // string followed by a quote mark.
        PlayerLoop.ClickButton("结束");
        Frames(1);
        float finished = clock.GetTimeSpan();
        Thread.Sleep(30);
        Assert.Equal(finished, clock.GetTimeSpan());
        Assert.Equal(clock.GetTimeSpanString() + "\"", label.text);

        AudioClip[] songs = { Clip("song1"), Clip("song2") };
        // randomPlayLevelMusic starts playing one of its clips on the first frame.
        randomPlayLevelMusic music = Make<randomPlayLevelMusic>("music", m => { m.gameObject.AddComponent<AudioSource>(); m.allMusic = songs; });
        Frames(1);
        Assert.True(music.GetComponent<AudioSource>().isPlaying);
        Assert.Contains(music.GetComponent<AudioSource>().clip, songs);
    }
}
