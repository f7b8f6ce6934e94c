/*
 * Drives the battle scripts through a scene built by hand. Each test builds the objects a level
 * holds, sends Unity messages (trigger entries, mouse downs and the scripts' own messages)
 * straight to them with SendMessage, and moves scaled time on with Wait or Frames. It then checks
 * health bars, colours, active flags and saved counts. Level resets the game singletons and the
 * util values the enemy and weapon scripts read, so every expected number below depends on them.
 * Objects are often built inactive and switched on later, so all their references are set before
 * the scripts wake.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Enemy health, poison, marching and targeting, battle items.
public class BattleTests : Scene
{
    /// <summary>
    /// The values written through Util feed the damage and health figures the assertions expect, so
    /// changing one moves the expected bars and texts.
    /// </summary>
    static void Level()
    {
        Game();
        Sounds();
        Util(u =>
        {
            u.diren1Yazi = 20;
            u.direnBoss1 = 100;
            u.laoshu1Putong = 5;
            u.laoshu2Qiangli = 8;
            u.laoshu4Bing = 3;
            u.laoshu6Du = 2;
            u.laoshu7tudou = 3;
            u.huoyu = 10;
        });
        GameManager.Instance.setSelectLevel(1);
    }

    static direnMove Group()
    {
        return Make<direnMove>("direnRoot");
    }

    // An enemy as the level holds it: health bar, damage text prefab, poison and ice children, coins.
    static direnBlood Enemy(direnMove group, string name)
    {
        // Built inactive so that the bar, the text template and the poison and ice children are
        // all assigned before direnBlood wakes; SetActive(true) at the end runs its start-up with
        // every reference in place.
        GameObject enemy = Obj(name, group.gameObject, false);
        Add<SpriteRenderer>(enemy);
        Add<BoxCollider2D>(enemy);
        enemy.tag = "diRen";
        // Left inactive and without a parent, so it acts as the template that a hit clones into
        // tempRoot as diaoXueWenZi(Clone).
        GameObject text = Obj("diaoXueWenZi", null, false);
        direnBlood blood = Add<direnBlood>(enemy);
        blood.boold = Obj("xuetiao", enemy);
        blood.diaoXueWenZi = text;
        blood.xueLiang = Add<TextMesh>(text);
        blood.direnMove = group;
        blood.chixuDu = Obj("chixuDu", enemy);
        Add<Animator>(blood.chixuDu);
        // Links the poison child back to this enemy, so a jianXue sent to chixuDu lowers this
        // enemy's health.
        Add<zhongDu>(blood.chixuDu).direnBlood = blood;
        blood.bing = Obj("bing", enemy, false);
        Obj("jinbiRoot", enemy, false);
        enemy.SetActive(true);
        return blood;
    }

    /// <summary>
    /// The name picks the kind of hit and the tag picks special cases; the returned collider is
    /// what the trigger handler receives.
    /// </summary>
    static Collider2D Weapon(string name, string tag = "Untagged")
    {
        GameObject go = Obj(name);
        go.tag = tag;
        return Add<BoxCollider2D>(go);
    }

    static void Hit(direnBlood enemy, Collider2D weapon)
    {
        // Calls the trigger handler directly without physics, so a hit lands even while the
        // enemy's collider is off after an earlier hit.
        enemy.gameObject.SendMessage("OnTriggerEnter2D", weapon);
    }

    static float Bar(direnBlood enemy)
    {
        // The bar's x scale starts at 1 and is expected to equal 1 minus damage taken over maximum
        // health, e.g. 1 - 5/23 after one 5-point hit.
        return enemy.boold.transform.localScale.x;
    }

    [Fact]
    public void HitsShrinkTheHealthBarByDamageOverHealthAndTheEnemyDiesDroppingItsCoins()
    {
        Level();
        direnBlood enemy = Enemy(Group(), "direnYazi_0");
        Wait(0.6f);

        Hit(enemy, Weapon("1_putong"));
        // A plain shot takes 5, and with these level values the expected maximum health is 23, so
        // the bar drops to 18/23.
        Assert.Equal(1 - 5f / 23, Bar(enemy), 4);
        Assert.Equal("-5", enemy.xueLiang.text);
        Assert.Single(util.Instance.tempRoot.transform.Cast<Transform>(), t => t.name == "diaoXueWenZi(Clone)");
        Assert.Equal(Color.red, enemy.GetComponent<SpriteRenderer>().color);
        // A hit flashes the enemy red and turns its collider off; both are back within 0.2 s.
        Assert.False(enemy.GetComponent<Collider2D>().enabled);
        Wait(0.2f);
        Assert.Equal(Color.white, enemy.GetComponent<SpriteRenderer>().color);
        Assert.True(enemy.GetComponent<Collider2D>().enabled);

        // With the strong weapon at level 2 this hit takes 10, for 15 in total.
        GameManager.Instance.setQiangli2Level2(2);
        Hit(enemy, Weapon("2_qiangli"));
        Assert.Equal(1 - 15f / 23, Bar(enemy), 4);

        Hit(enemy, Weapon("huoyu_1"));
        // Fire rain's text reads -10 while the bar expects 10.2 more, giving 1 - 25.2/23.
        Assert.Equal(1 - 15f / 23 - 10.2f / 23, Bar(enemy), 4);
        Assert.Equal("-10", enemy.xueLiang.text);

        Wait(0.2f);
        Hit(enemy, Weapon("1_putong"));
        // Unity's bool conversion is false for a destroyed object, so this checks that the last
        // hit killed the enemy.
        Assert.False(enemy);
        // The coin root was a child of the enemy and is expected under tempRoot and active, so it
        // outlives the enemy.
        Transform coins = util.Instance.tempRoot.transform.FindChild("jinbiRoot");
        Assert.True(coins.gameObject.activeSelf);

        // The armoured ghost reads other util values; with these the expected maximum health is
        // 80.
        util.Instance.diren13Zhu = 40;
        util.Instance.diren38ZhuangJiaYouLing = 77;
        direnBlood ghost = Enemy(Group(), "direnZhuangJiaYouLing_0");
        Wait(0.6f);
        Hit(ghost, Weapon("1_putong"));
        Assert.Equal(1 - 5f / 80, Bar(ghost), 4);

        direnBlood cleared = Enemy(Group(), "direnYazi_0");
        Wait(0.6f);
        // A weapon tagged qingguai removes the enemy in one hit, whatever its health.
        Hit(cleared, Weapon("qingguai", "qingguai"));
        Assert.False(cleared);
    }

    [Fact]
    public void IceSlowsAndTurnsBluePoisonStartsAPotatoStopsAndChallengeWavesGoOn()
    {
        Level();
        direnMove group = Group();
        direnBlood enemy = Enemy(group, "direnYazi_0");
        // The end of the test expects a challenge-mode hit to strip goNext from this name and open
        // the next wave.
        direnBlood second = Enemy(group, "direnYazigoNext_1");
        Wait(0.6f);

        // Ice takes 3, turns the enemy blue and shows its ice child.
        Hit(enemy, Weapon("5_bing"));
        Assert.Equal(Color.blue, enemy.GetComponent<SpriteRenderer>().color);
        Assert.True(enemy.bing.activeSelf);
        Assert.Equal(1 - 3f / 23, Bar(enemy), 4);
        float x = enemy.transform.position.x;
        Frames(1);
        // One frame while frozen: the 0.003 march step to the left, less 0.002, for a net 0.001.
        Assert.Equal(x - 0.003f + 0.002f, enemy.transform.position.x, 5);
        Wait(0.2f);
        Hit(enemy, Weapon("1_putong"));
        Wait(0.1f);
        // A plain hit in between does not end the freeze; only the 3 s wait below clears the
        // colour and the ice child.
        Assert.True(enemy.bing.activeSelf);
        Wait(3f);
        Assert.Equal(Color.white, enemy.GetComponent<SpriteRenderer>().color);
        Assert.False(enemy.bing.activeSelf);

        Hit(enemy, Weapon("6_du"));
        // A poison hit sets the zhongDu trigger on the poison child's Animator, which the triggers
        // list records.
        Assert.Equal(new[] { "zhongDu" }, enemy.chixuDu.GetComponent<Animator>().triggers);

        Wait(0.2f);
        x = enemy.transform.position.x;
        // The potato takes the enemy out of the group's list, and from then on the enemy stays
        // where it is.
        Hit(enemy, Weapon("7_tudou"));
        Assert.Null(group.diren[0]);
        Frames(1);
        Assert.Equal(x, enemy.transform.position.x, 5);

        GameObject wave = Obj("wave2", null, false);
        // Challenge mode with one wave listed: hitting the goNext enemy activates that wave and
        // renames the enemy.
        util.Instance.levelInfoManager = Make<levelInfoManager>("levelInfo", l => l.tiaozhanLevels = new[] { wave });
        GameManager.Instance.setIsTiaoZhan(true);
        Hit(second, Weapon("1_putong"));
        Assert.True(wave.activeSelf);
        Assert.Equal("direnYazi_1", second.name);
    }

    [Fact]
    public void PoisonTakesHealthFlashesGreenAndKills()
    {
        Level();
        direnBlood enemy = Enemy(Group(), "direnYazi_0");
        Frames(1);
        // Poison level 3 is set before the tick; the bar expects 5 off a maximum of 24.
        GameManager.Instance.setDusu6Level2(3);

        enemy.chixuDu.SendMessage("jianXue");
        Assert.Equal(1 - 5f / 24, Bar(enemy), 4);
        Assert.Equal("-5", enemy.xueLiang.text);
        Assert.Equal(Color.green, enemy.GetComponent<SpriteRenderer>().color);
        Wait(0.6f);
        Assert.Equal(Color.white, enemy.GetComponent<SpriteRenderer>().color);

        // Four more ticks make five ticks of 5, 25 in all, which is more than the 24 health, so
        // the enemy is destroyed and its coins stay behind.
        for (int i = 0; i < 4; i++)
        {
            enemy.chixuDu.SendMessage("jianXue");
        }
        Assert.False(enemy);
        Assert.True(util.Instance.tempRoot.transform.FindChild("jinbiRoot").gameObject.activeSelf);

        util.Instance.diren13Zhu = 40;
        util.Instance.diren38ZhuangJiaYouLing = 77;
        direnBlood ghost = Enemy(Group(), "direnZhuangJiaYouLing_0");
        Frames(1);
        ghost.chixuDu.SendMessage("jianXue");
        Assert.Equal(1 - 5f / 81, Bar(ghost), 4);
    }

    [Fact]
    public void EnemiesMarchLeftEachFixedStepAndTheFirstLivingEnemyIsTheTarget()
    {
        Level();
        direnMove group = Group();
        // Created _1 before _0; after one frame the group lists the _0 enemy first.
        direnBlood first = Enemy(group, "direnYazi_1");
        direnBlood second = Enemy(group, "direnYazi_0");
        Frames(1);
        Assert.Same(second.gameObject, group.diren[0]);
        Assert.Same(first.gameObject, group.diren[1]);
        float x = first.transform.position.x;
        Frames(10);
        // Ten frames at 0.003 each move the enemy 0.03 to the left.
        Assert.Equal(x - 10 * 0.003f, first.transform.position.x, 4);

        direnMuBiao target = Make<direnMuBiao>("laoshu");
        Frames(1);
        target.gameObject.SendMessage("OnTriggerEnter2D", first.GetComponent<Collider2D>());
        target.gameObject.SendMessage("OnTriggerEnter2D", second.GetComponent<Collider2D>());
        // first is sent twice; the expected target is still first, the earliest to enter.
        target.gameObject.SendMessage("OnTriggerEnter2D", first.GetComponent<Collider2D>());
        Frames(1);
        Assert.Same(first.gameObject, target.direnTemp);

        // After the target is destroyed, the next frame picks the remaining enemy, which keeps
        // marching at the same step.
        Object.Destroy(first.gameObject);
        Frames(1);
        Assert.Same(second.gameObject, target.direnTemp);
        x = second.transform.position.x;
        Frames(1);
        Assert.Equal(x - 0.003f, second.transform.position.x, 4);
    }

    [Fact]
    public void FireRainHeartAndPauseItemsAreUsedFromTheSavedCounts()
    {
        Level();
        GameObject rain = Obj("huoyuDaoJu", null, false);
        GameObject rainButton = Button<huoyu>("huoyu");
        rainButton.GetComponent<huoyu>().huoyuDaoJu = rain;
        // Using fire rain takes one from the saved count, shows the rain, and turns off and dims
        // the button to alpha 0.25 until the rain ends within 3.3 s.
        rainButton.SendMessage("OnMouseDown");
        // Counts are saved in two parts, and only their sum is checked.
        Assert.Equal(1, GameManager.Instance.getHuoyuDaoJu1() + GameManager.Instance.getHuoyuDaoJu2());
        Assert.True(rain.activeSelf);
        Assert.False(rainButton.GetComponent<Collider>().enabled);
        Assert.Equal(0.25f, rainButton.GetComponent<SpriteRenderer>().color.a);
        Wait(3.3f);
        Assert.False(rain.activeSelf);
        Assert.True(rainButton.GetComponent<Collider>().enabled);

        GameObject heartSpot = Obj("hongxinDaoJu");
        heartSpot.transform.position = new Vector3(1, 2, 0);
        GameObject heartPrefab = Obj("hongxinDaoJuPrefab", null, false);
        hongxin heart = Make<hongxin>("hongxin", h => { h.hongxinDaoJu = heartSpot; h.hongxinPrefabs = heartPrefab; });
        // The heart item places its prefab clone at the spot's position, y 2.
        heart.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(1, GameManager.Instance.getHongXinDaoju1() + GameManager.Instance.getHongXinDaoju2());
        GameObject shown = PlayerLoop.Objects().Single(o => o.name == "hongxinDaoJuPrefab(Clone)");
        Assert.Equal(2f, shown.transform.position.y);

        UILabel lives = Make<UILabel>("lives", l => l.text = "X3");
        loseManager lose = Make<loseManager>("lose");
        // When the clone reaches the battlefield it adds a life (X3 to X4), counts one heart on
        // the lose manager and is destroyed.
        Make<zhanchangHongxin>("zhanchang", z => { z.hongxinWenzi = lives; z.loseTrigger = lose; }).gameObject
            .SendMessage("OnTriggerEnter2D", Add<BoxCollider2D>(shown));
        Assert.Equal("X4", lives.text);
        Assert.Equal(1, lose.hongXinShuLiang);
        Assert.False(shown);

        direnMove group = Group();
        GameObject clock = Obj("timeCounter", null, false);
        zanting pause = Make<zanting>("zanting", z => { z.timeCounter = clock; z.direnMove = group; });
        Frames(1);
        // The pause is expected to hold speed at 0 for about 5 s, with the clock shown, and then
        // restore this value.
        group.speed = 0.003f;
        pause.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(0, group.speed);
        Assert.True(clock.activeSelf);
        Assert.Equal(1, GameManager.Instance.getZanTingDaoJu1() + GameManager.Instance.getZanTingDaoJu2());
        Wait(5.2f);
        Assert.Equal(0.003f, group.speed);
        Assert.False(clock.activeSelf);

        // With both saved parts at zero a click changes nothing: the speed and the clock stay as
        // they are.
        GameManager.Instance.setZanTingDaoJu1(0);
        GameManager.Instance.setZanTingDaoJu2(0);
        pause.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(0.003f, group.speed);
        Assert.False(clock.activeSelf);
    }

    [Fact]
    public void CoinsCountIceAndFireballVanishAndTheBombMouseExplodes()
    {
        Level();
        destoryJinBi collector = Make<destoryJinBi>("laoshu");
        Collider2D coin = Weapon("jinbi", "jinbi");
        // Only the collider tagged jinbi counts as a coin: one coin, the coin destroyed and one
        // eating sound; the rock is ignored.
        collector.gameObject.SendMessage("OnTriggerEnter2D", coin);
        collector.gameObject.SendMessage("OnTriggerEnter2D", Weapon("rock"));
        Assert.Equal(1, GameManager.Instance.getLevelJinBiShuliang());
        Assert.False(coin);
        Assert.Equal(1, Played("chiJinBiSound"));

        bingfengManager ice = Make<bingfengManager>("bingfeng");
        huoqiuManager fireball = Make<huoqiuManager>("huoqiu");
        Frames(1);
        Collider2D enemy = Weapon("direnYazi_0", "diRen");
        // The ice wall survives three enemy contacts and goes on the fourth; the fireball goes
        // after one.
        for (int i = 0; i < 3; i++)
        {
            ice.gameObject.SendMessage("OnTriggerEnter2D", enemy);
        }
        fireball.gameObject.SendMessage("OnTriggerEnter2D", enemy);
        Wait(0.2f);
        Assert.True(ice.gameObject.activeSelf);
        Assert.False(fireball.gameObject.activeSelf);
        ice.gameObject.SendMessage("OnTriggerEnter2D", enemy);
        Wait(0.2f);
        Assert.False(ice.gameObject.activeSelf);

        GameObject root = Obj("laoshu1Root");
        PlayingObjectTouch touch = Add<PlayingObjectTouch>(root);
        GameObject shot = Obj("1_putong", root);
        // Built inactive so that getObjRoot has rootObj, image and zhadan before it sets itself as
        // getObjRoot.instance.
        GameObject mouse = Obj("laoshu1", root, false);
        mouse.tag = "laoshu";
        getObjRoot parts = Add<getObjRoot>(mouse);
        parts.rootObj = root;
        parts.image = Obj("image", mouse);
        parts.zhadan = Obj("zhadan", mouse, false);
        mouse.SetActive(true);
        Assert.Same(parts, getObjRoot.instance);
        xiaoHuiLaoShu bomb = Make<xiaoHuiLaoShu>("xiaoHuiLaoShu");
        // The bomb mouse's touch stops the touch handler, swaps the image for the bomb, moves
        // shots to tempRoot and plays the shot sound; 0.8 s later the root is gone but the moved
        // shot remains.
        bomb.gameObject.SendMessage("OnTriggerEnter2D", Add<BoxCollider2D>(mouse));
        Assert.False(touch.isGo);
        Assert.False(parts.image.activeSelf);
        Assert.True(parts.zhadan.activeSelf);
        Assert.Same(util.Instance.tempRoot.transform, shot.transform.parent);
        Assert.Equal(1, Played("putongSound"));
        Wait(0.8f);
        Assert.False(root);
        Assert.True(shot);
    }

    [Fact]
    public void ShotsDisappearThePotatoStaysItsTimeAndTheGuideShowsOnLevelOne()
    {
        Level();
        // Potato level 5; the waits bracket its life. At 4.9 s it still shows, and by 5.1 s its
        // collider is off, miss has been triggered and it is destroyed.
        GameManager.Instance.setTudou7Level2(5);
        GameObject potato = Obj("7_tudou");
        Add<SpriteRenderer>(potato);
        Add<BoxCollider2D>(potato);
        Animator potatoAnimator = Add<Animator>(potato);
        Add<closeRenderer>(potato);
        GameObject shot = Obj("1_putong");
        Add<SpriteRenderer>(shot);
        Add<closeRenderer>(shot);
        Frames(1);
        potato.SendMessage("colseItemRenderer");
        shot.SendMessage("colseItemRenderer");
        // A shot's renderer turns off at once, while the potato keeps its renderer.
        Assert.False(shot.GetComponent<SpriteRenderer>().enabled);
        Wait(4.9f);
        Assert.True(potato.GetComponent<SpriteRenderer>().enabled);
        Wait(0.2f);
        Assert.False(potato.GetComponent<BoxCollider2D>().enabled);
        Assert.Equal(new[] { "miss" }, potatoAnimator.triggers);
        Assert.False(potato);
        Assert.False(shot);

        GameObject effect = Make<destroyObj>("effect").gameObject;
        // The effect is already gone when the call returns.
        effect.SendMessage("destoryObjNow");
        Assert.False(effect);

        GameObject guide = Obj("yindao", null, false);
        GameObject[] levelObjs = { Obj("laoshuButtons", null, false) };
        // On level 1 the guide shows and the level's objects stay hidden until the guide is
        // clicked.
        yindaoSetup setup = Make<yindaoSetup>("yindaoSetup", y => { y.yindaoRoot = guide; y.levelObjs = levelObjs; });
        Frames(1);
        Assert.True(guide.activeSelf);
        Assert.False(levelObjs[0].activeSelf);
        setup.gameObject.SendMessage("OnMouseDown");
        Assert.False(guide.activeSelf);
        Assert.True(levelObjs[0].activeSelf);

        // On level 2 a new setup leaves the guide hidden and turns the level objects back on.
        GameManager.Instance.setSelectLevel(2);
        levelObjs[0].SetActive(false);
        Make<yindaoSetup>("yindaoSetup", y => { y.yindaoRoot = guide; y.levelObjs = levelObjs; });
        Frames(1);
        Assert.True(levelObjs[0].activeSelf);
        Assert.False(guide.activeSelf);
    }
}
