using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds the objects a scene would hold, with their inspector fields set before Awake, as Unity
// loads them; every test starts from an empty world and empty PlayerPrefs.
public abstract class Scene
{
    /// <summary>
    /// Each simulated frame advances 0.02 s, so Wait(1f) runs about 50 frames.
    /// </summary>
    protected const float Frame = 0.02f;

    /// <summary>
    /// xUnit builds a new instance per test, so every test starts here. Parallel runs are off
    /// because the world and PlayerPrefs are shared.
    /// </summary>
    protected Scene()
    {
        PlayerLoop.Reset();
        PlayerPrefs.DeleteAll();
    }

    /// <summary>
    /// The parent is set before SetActive, so under an inactive parent the new object stays
    /// inactive in the hierarchy even when active is true.
    /// </summary>
    protected static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// The object is created inactive and activated only after set runs, so the component already
    /// has its fields when it wakes.
    /// </summary>
    protected static T Make<T>(string name, Action<T> set = null, GameObject parent = null) where T : Component
    {
        GameObject go = Obj(name, parent, false);
        T c = go.AddComponent<T>();
        if (set != null)
        {
            set(c);
        }
        go.SetActive(true);
        return c;
    }

    protected static T Add<T>(GameObject go) where T : Component
    {
        return go.AddComponent<T>();
    }

    // An NGUI button or tapped sprite: collider, sprite and the script.
    protected static GameObject Button<T>(string name) where T : Component
    {
        GameObject go = Obj(name);
        Add<Collider>(go);
        Add<SpriteRenderer>(go);
        Add<T>(go);
        return go;
    }

    protected static GameManager Game()
    {
        return Make<GameManager>("GameManager");
    }

    // The home screen's shared objects: settings with its prompts, the sounds and the page manager.
    protected static util Util(Action<util> set = null)
    {
        return Make<util>("util", u =>
        {
            u.noJBTishiKuang = Obj("page-JinbishiTishi", null, false);
            u.noZSTishiKuang = Obj("page-ZuanshiTishi", null, false);
            u.noHongXinTiShiKuang = Obj("page-HongxinshiTishi", null, false);
            u.startBaoXiangTishi = Obj("page-baoxiangTishi", null, false);
            u.tuichuYouXiKuang = Obj("page-TuiChushiTishi", null, false);
            u.tempRoot = Obj("tempRoot");
            if (set != null)
            {
                set(u);
            }
        });
    }

    protected static soundManager Sounds()
    {
        return Make<soundManager>("soundManager", s =>
        {
            s.gameObject.AddComponent<AudioSource>();
            // Each public AudioClip field gets a clip named after the field, so Played can count
            // it by that name.
            foreach (FieldInfo f in typeof(soundManager).GetFields())
            {
                if (f.FieldType == typeof(AudioClip))
                {
                    f.SetValue(s, new AudioClip { name = f.Name });
                }
            }
        });
    }

    // A page manager holding util's prompts and the given pages, with colliders and texts.
    protected static pageManager Pages(params GameObject[] pages)
    {
        List<GameObject> all = new List<GameObject>(pages);
        // The prompts come from util.Instance, so Util must run before Pages.
        all.AddRange(new[] { util.Instance.noJBTishiKuang, util.Instance.noZSTishiKuang, util.Instance.noHongXinTiShiKuang, util.Instance.tuichuYouXiKuang });
        return Make<pageManager>("pageManager", p =>
        {
            p.allPage = all.ToArray();
            p.homePage = Obj("homePage", null, false);
            p.allCollider = new[] { Add<Collider>(Obj("button1")), Add<Collider>(Obj("button2")) };
            p.allWenzi = new[] { Obj("wenzi1"), Obj("wenzi2") };
            p.mapWenzi = new[] { Obj("mapWenzi1"), Obj("mapWenzi2") };
        });
    }

    // GameManager, util, sounds and pages, as the home scene holds them.
    protected static void Home(params GameObject[] pages)
    {
        Game();
        Util();
        Sounds();
        Pages(pages);
    }

    // How many times a clip was played with AudioSource.PlayClipAtPoint.
    protected static int Played(string clipName)
    {
        // Counts the one-shot objects present in the world, so counts add up over a test.
        int count = 0;
        foreach (GameObject go in PlayerLoop.Objects())
        {
            if (go.name == "One shot audio" && go.GetComponent<AudioSource>().clip.name == clipName)
            {
                count++;
            }
        }
        return count;
    }

    protected static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            PlayerLoop.RunFrame(Frame);
        }
    }

    protected static void Wait(float seconds)
    {
        PlayerLoop.Run(seconds, Frame);
    }

    protected static void Click(Component button)
    {
        button.gameObject.SendMessage("OnClick");
    }

    /// <summary>
    /// Coins and diamonds are each kept in two parts; the total is their sum.
    /// </summary>
    protected static int Coins()
    {
        return GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2();
    }

    protected static int Diamonds()
    {
        return GameManager.Instance.getZuanShi1() + GameManager.Instance.getZuanShi2();
    }
}
