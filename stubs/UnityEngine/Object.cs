// Stand-in for the Unity 4 engine (UnityEngine.dll), which cannot be had here: Object, GameObject,
// Component, Transform, Behaviour and MonoBehaviour, with only the members the game's scripts call.
// The engine's player loop that drives them is PlayerLoop.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objectName = "";
        internal bool destroyed;

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName() { return objectName; }
        internal virtual void SetName(string value) { objectName = value; }
        internal virtual bool IsDestroyed() { return destroyed; }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.IsDestroyed();
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b))
            {
                return IsNull(a) && IsNull(b);
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        /// <summary>
        /// Destroys at once here: the object and its children leave the world before the call
        /// returns, where Unity waits until after the current Update loop. An Object that is
        /// neither a GameObject nor a Component is left untouched.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject)
            {
                ((GameObject)obj).DestroyTree();
            }
            else if (obj is Component)
            {
                ((Component)obj).gameObject.RemoveComponent((Component)obj);
            }
        }

        // Clones the GameObject with its components and children; references inside the copied
        // hierarchy point at the copies, as in Unity.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original is Component ? ((Component)original).gameObject : (GameObject)original;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = GameObject.CloneTree(source, map);
            copy.name = source.name + "(Clone)";
            // The rotation argument is ignored here, unlike Unity, which gives the clone that
            // rotation.
            copy.transform.position = position;
            foreach (Object o in map.Values)
            {
                if (o is Component && !(o is Transform))
                {
                    ((Component)o).Remap(map);
                }
            }
            PlayerLoop.Sync(copy);
            return original is Component ? map[original] : copy;
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in PlayerLoop.Objects())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in go.components)
                {
                    if (type.IsInstanceOfType(c))
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        readonly Transform transformComponent;

        public string tag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            transformComponent = new Transform();
            transformComponent.gameObject = this;
            components.Add(transformComponent);
            PlayerLoop.Register(this);
        }

        public Transform transform { get { return transformComponent; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            active = value;
            PlayerLoop.Sync(this);
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
            {
                if (c is T)
                {
                    return (T)c;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component
        {
            T c = (T)Activator.CreateInstance(typeof(T), true);
            c.gameObject = this;
            components.Add(c);
            PlayerLoop.Sync(this);
            return c;
        }

        public void SendMessage(string methodName)
        {
            Send(methodName, new object[0]);
        }

        public void SendMessage(string methodName, object value)
        {
            Send(methodName, new object[] { value });
        }

        void Send(string methodName, object[] args)
        {
            int receivers = 0;
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour && PlayerLoop.Call((MonoBehaviour)c, methodName, args))
                {
                    receivers++;
                }
            }
            if (receivers == 0)
            {
                // Throws when no script on the object has the method, unlike Unity's default,
                // which logs an error and goes on.
                throw new InvalidOperationException("SendMessage " + methodName + " has no receiver on " + name);
            }
        }

        internal void RemoveComponent(Component c)
        {
            c.removed = true;
            PlayerLoop.Sync(this);
            components.Remove(c);
        }

        internal void DestroyTree()
        {
            if (destroyed)
            {
                return;
            }
            active = false;
            PlayerLoop.Sync(this);
            foreach (Transform child in transform.children.ToArray())
            {
                child.gameObject.DestroyTree();
            }
            destroyed = true;
            if (transform.parent != null)
            {
                transform.parent.children.Remove(transform);
            }
            PlayerLoop.Unregister(this);
        }

        internal static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name);
            copy.active = source.active;
            copy.tag = source.tag;
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.localEulerAngles = source.transform.localEulerAngles;
            foreach (Component c in source.components)
            {
                if (c is Transform)
                {
                    continue;
                }
                Component cc = c.Copy();
                cc.gameObject = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.transform.children)
            {
                CloneTree(child.gameObject, map).transform.Attach(copy.transform);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        internal bool removed;

        public GameObject gameObject
        {
            get { return owner; }
            internal set { owner = value; }
        }

        public Transform transform { get { return owner.transform; } }
        public string tag { get { return owner.tag; } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

        internal override string GetName() { return owner.name; }
        internal override void SetName(string value) { owner.name = value; }
        internal override bool IsDestroyed() { return removed || owner == null || owner.destroyed; }

        public T GetComponent<T>() where T : Component
        {
            return owner.GetComponent<T>();
        }

        internal virtual Component Copy()
        {
            return (Component)MemberwiseClone();
        }

        internal void Remap(Dictionary<Object, Object> map)
        {
            for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(this);
                    if (value is Object && map.ContainsKey((Object)value))
                    {
                        f.SetValue(this, map[(Object)value]);
                    }
                    else if (value is Object[])
                    {
                        Array array = (Array)((Array)value).Clone();
                        for (int i = 0; i < array.Length; i++)
                        {
                            Object item = (Object)array.GetValue(i);
                            if (!ReferenceEquals(item, null) && map.ContainsKey(item))
                            {
                                array.SetValue(map[item], i);
                            }
                        }
                        f.SetValue(this, array);
                    }
                }
            }
        }
    }

    public class Transform : Component, IEnumerable
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 eulerAngles;

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Vector3 position
        {
            // World position is the parent's position plus the local position. The parent's
            // rotation and scale are ignored here, unlike Unity, which transforms the local
            // position through them.
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        // Angles are kept in [0, 360), as Unity reads them back from its rotation.
        public Vector3 localEulerAngles
        {
            get { return eulerAngles; }
            set { eulerAngles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
        }

        static float Wrap(float angle)
        {
            angle %= 360f;
            return angle < 0 ? angle + 360f : angle;
        }

        // Setting the parent keeps the world position, as in Unity.
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                if (parentTransform != null)
                {
                    parentTransform.children.Remove(this);
                }
                parentTransform = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
                position = world;
                PlayerLoop.Sync(gameObject);
            }
        }

        internal void Attach(Transform newParent)
        {
            parentTransform = newParent;
            newParent.children.Add(this);
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public Transform FindChild(string name)
        {
            foreach (Transform child in children)
            {
                if (child.name == name)
                {
                    return child;
                }
            }
            return null;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            // Adds the angles to the stored Euler angles, where Unity turns by a rotation in local
            // space. The results can differ from Unity's when more than one axis is turned.
            localEulerAngles = eulerAngles + new Vector3(xAngle, yAngle, zAngle);
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                if (gameObject != null)
                {
                    PlayerLoop.Sync(gameObject);
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool onEnableCalled;
        internal bool started;

        internal override Component Copy()
        {
            MonoBehaviour copy = (MonoBehaviour)base.Copy();
            copy.awoken = false;
            copy.onEnableCalled = false;
            copy.started = false;
            return copy;
        }

        public void Invoke(string methodName, float time)
        {
            PlayerLoop.AddInvoke(this, methodName, time);
        }

        public void CancelInvoke(string methodName)
        {
            PlayerLoop.CancelInvoke(this, methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return PlayerLoop.IsInvoking(this, methodName);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.StartCoroutine(this, routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine((IEnumerator)PlayerLoop.Method(GetType(), methodName, 0).Invoke(this, null));
        }
    }
}
