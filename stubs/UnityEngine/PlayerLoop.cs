// Stand-in for the Unity engine's player loop, the host side of the engine stand-in: it calls the
// scripts' life-cycle methods by name, by reflection, as Unity does (Awake, OnEnable, Start, Update,
// FixedUpdate, OnGUI, OnDisable), runs Invokes and coroutines on scaled time, and lets the example and
// the tests run frames, press keys, move the mouse axes, click GUI buttons and start from a clean world.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        class Pending
        {
            public MonoBehaviour owner;
            public string methodName;
            public float due;
        }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Pending> invokes = new List<Pending>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static string clickedButton;
        static int frame;

        // What the game asked of the Android billing activity (method names), in order.
        public static readonly List<string> billingRequests = new List<string>();

        public static bool quitRequested { get; internal set; }

        public static void Reset()
        {
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
            }
            objects.Clear();
            invokes.Clear();
            coroutines.Clear();
            keys.Clear();
            released.Clear();
            axes.Clear();
            billingRequests.Clear();
            clickedButton = null;
            frame = 0;
            quitRequested = false;
            Time.time = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Application.loadedLevel = -1;
            Application.loadedLevelName = "";
        }

        public static void SetKey(KeyCode key, bool held)
        {
            if (held)
            {
                keys.Add(key);
            }
            else if (keys.Remove(key))
            {
                released.Add(key);
            }
        }

        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }

        // The GUI button with this text reports a click during the next frame's OnGUI.
        public static void ClickButton(string text)
        {
            clickedButton = text;
        }

        // Runs one frame of the given length; returns after Start, FixedUpdate, Update, due Invokes,
        // due coroutines and OnGUI have run.
        public static void RunFrame(float seconds)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour mb in Live())
            {
                if (!mb.started && IsLive(mb))
                {
                    mb.started = true;
                    Call(mb, "Start", new object[0]);
                }
            }
            if (Time.timeScale > 0)
            {
                // FixedUpdate runs once per frame here, whatever the frame's length. Unity instead
                // runs it as many times as its fixed time step fits into the elapsed time, which
                // can be zero or several times.
                CallAll("FixedUpdate");
            }
            CallAll("Update");
            RunInvokes();
            RunCoroutines();
            CallAll("OnGUI");
            clickedButton = null;
            released.Clear();
        }

        // Runs frames of the given length until the given time has passed.
        public static void Run(float seconds, float frameLength)
        {
            for (float t = 0; t < seconds - 0.0001f; t += frameLength)
            {
                RunFrame(frameLength);
            }
        }

        internal static bool IsClicked(string text)
        {
            return clickedButton == text;
        }

        internal static bool IsHeld(KeyCode key)
        {
            return keys.Contains(key);
        }

        internal static bool IsReleased(KeyCode key)
        {
            return released.Contains(key);
        }

        internal static float Axis(string axisName)
        {
            float value;
            return axes.TryGetValue(axisName, out value) ? value : 0;
        }

        internal static void Register(GameObject go)
        {
            objects.Add(go);
        }

        internal static void Unregister(GameObject go)
        {
            objects.Remove(go);
        }

        internal static GameObject[] Objects()
        {
            return objects.ToArray();
        }

        static bool IsLive(MonoBehaviour mb)
        {
            return !mb.removed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        static List<MonoBehaviour> Live()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour && ((MonoBehaviour)c).enabled)
                    {
                        list.Add((MonoBehaviour)c);
                    }
                }
            }
            return list;
        }

        static void CallAll(string methodName)
        {
            foreach (MonoBehaviour mb in Live())
            {
                if (IsLive(mb))
                {
                    Call(mb, methodName, new object[0]);
                }
            }
        }

        // Brings Awake, OnEnable and OnDisable up to date for an object and its children after its
        // activation, its parent or one of its components changed.
        internal static void Sync(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour))
                {
                    continue;
                }
                MonoBehaviour mb = (MonoBehaviour)c;
                bool active = go.activeInHierarchy && !mb.removed;
                if (active && !mb.awoken)
                {
                    mb.awoken = true;
                    Call(mb, "Awake", new object[0]);
                }
                bool enable = active && mb.enabled;
                if (enable && !mb.onEnableCalled)
                {
                    mb.onEnableCalled = true;
                    Call(mb, "OnEnable", new object[0]);
                }
                else if (!enable && mb.onEnableCalled)
                {
                    mb.onEnableCalled = false;
                    Call(mb, "OnDisable", new object[0]);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                Sync(child.gameObject);
            }
        }

        internal static MethodInfo Method(Type type, string methodName, int argCount)
        {
            string key = type.FullName + "." + methodName + "/" + argCount;
            MethodInfo found;
            if (methods.TryGetValue(key, out found))
            {
                return found;
            }
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == methodName && m.GetParameters().Length <= argCount)
                    {
                        found = m;
                        break;
                    }
                }
            }
            methods[key] = found;
            return found;
        }

        // Calls the named method of a script, private or not; false when it has none.
        internal static bool Call(MonoBehaviour mb, string methodName, object[] args)
        {
            MethodInfo m = Method(mb.GetType(), methodName, args.Length);
            if (m == null)
            {
                return false;
            }
            try
            {
                m.Invoke(mb, m.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                // An exception thrown by a script leaves the frame here, unlike Unity, which logs
                // it and goes on with the other scripts.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            return true;
        }

        internal static void AddInvoke(MonoBehaviour owner, string methodName, float time)
        {
            invokes.Add(new Pending { owner = owner, methodName = methodName, due = Time.time + time });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string methodName)
        {
            invokes.RemoveAll(p => p.owner == (Object)owner && p.methodName == methodName);
        }

        internal static bool IsInvoking(MonoBehaviour owner, string methodName)
        {
            return invokes.Exists(p => p.owner == (Object)owner && p.methodName == methodName);
        }

        static void RunInvokes()
        {
            while (true)
            {
                Pending next = null;
                foreach (Pending p in invokes)
                {
                    if (p.due <= Time.time + 0.00001f && (next == null || p.due < next.due))
                    {
                        next = p;
                    }
                }
                if (next == null)
                {
                    return;
                }
                invokes.Remove(next);
                if (next.owner)
                {
                    Call(next.owner, next.methodName, new object[0]);
                }
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = owner, routine = routine };
            if (Step(c))
            {
                coroutines.Add(c);
            }
            return c;
        }

        // Runs the coroutine to its next yield; false when it has ended.
        static bool Step(Coroutine c)
        {
            if (!c.routine.MoveNext())
            {
                return false;
            }
            // Any yielded value other than WaitForSeconds, such as a Coroutine, waits one frame
            // here, whereas Unity waits for a yielded Coroutine to finish.
            WaitForSeconds wait = c.routine.Current as WaitForSeconds;
            c.resumeAt = wait == null ? -1 : Time.time + wait.seconds;
            c.frame = frame;
            return true;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (!c.owner || !c.owner.gameObject.activeInHierarchy)
                {
                    coroutines.Remove(c);
                }
                else if (c.resumeAt < 0 ? c.frame < frame : c.resumeAt <= Time.time + 0.00001f)
                {
                    if (!Step(c))
                    {
                        coroutines.Remove(c);
                    }
                }
            }
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float resumeAt;
        internal int frame;
    }
}
