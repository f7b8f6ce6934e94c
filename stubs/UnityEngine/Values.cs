// Stand-in for the Unity 4 engine's value types and static services (UnityEngine.dll), with only the
// members the game's scripts call: vectors, colours, time, input, random numbers, logging, scene
// loading (recorded, as no scene is written), PlayerPrefs (kept in memory), the GUI button and the
// attributes the scripts carry.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 right { get { return new Vector3(1, 0, 0); } }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }
    }

    public struct Vector4
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static implicit operator Color(Vector4 v)
        {
            return new Color(v.x, v.y, v.z, v.w);
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white { get { return new Color(1, 1, 1, 1); } }
        public static Color red { get { return new Color(1, 0, 0, 1); } }
        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color blue { get { return new Color(0, 0, 1, 1); } }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // max is exclusive; with max equal to min, min is returned.
        public static int Range(int min, int max)
        {
            if (max == min)
            {
                return min;
            }
            return min < max ? random.Next(min, max) : random.Next(max + 1, min + 1);
        }

        public static float Range(float min, float max)
        {
            // The result never reaches max because NextDouble stays below 1, unlike Unity, whose
            // float Range can return max.
            return min + (float)random.NextDouble() * (max - min);
        }
    }

    // Scaled time: deltaTime and time stand still while timeScale is 0.
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale = 1;
    }

    public enum KeyCode
    {
        Escape = 27,
        Pause = 19,
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key)
        {
            return PlayerLoop.IsHeld(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return PlayerLoop.IsReleased(key);
        }

        public static float GetAxis(string axisName)
        {
            return PlayerLoop.Axis(axisName);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }
    }

    // No scene is written: loading one records the level asked for.
    public static class Application
    {
        public static string loadedLevelName { get; internal set; }
        public static int loadedLevel { get; internal set; }

        public static void LoadLevel(string name)
        {
            // Only the name is recorded, and loadedLevel keeps its value. The overload taking an
            // index likewise leaves loadedLevelName as it was, where Unity updates both once the
            // level has loaded.
            loadedLevelName = name;
        }

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
        }

        public static void Quit()
        {
            // Only sets a flag for the host and the process goes on, where Unity's player would
            // quit.
            PlayerLoop.quitRequested = true;
        }
    }

    // Kept in memory for the life of the process, as the device keeps them between runs of the game.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static T Get<T>(string key, T defaultValue)
        {
            object value;
            return values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
        }

        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static string GetString(string key) { return Get(key, ""); }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value ?? ""; }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class GUI
    {
        // True in the frame in which the host clicks the button with this text.
        public static bool Button(Rect position, string text)
        {
            // The rectangle is ignored: any button with this text counts, and nothing is drawn.
            return PlayerLoop.IsClicked(text);
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WWW
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ContextMenu : Attribute
    {
        public ContextMenu(string name)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}
