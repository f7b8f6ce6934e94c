using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds the objects a scene would hold, with their inspector fields set before Awake, as Unity
// loads them; every test starts from an empty world and empty PlayerPrefs.
public abstract class Scene
{
    protected const float Frame = 0.02f;

    protected Scene()
    {
        PlayerLoop.Reset();
        PlayerPrefs.DeleteAll();
    }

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

    protected static GameManager Game()
    {
        return Make<GameManager>("GameManager");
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

    protected static int Coins()
    {
        return GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2();
    }

    protected static int Diamonds()
    {
        return GameManager.Instance.getZuanShi1() + GameManager.Instance.getZuanShi2();
    }
}
