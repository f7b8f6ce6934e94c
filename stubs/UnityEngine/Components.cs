// Stand-in for the Unity 4 engine's built-in components (UnityEngine.dll), with only the members the
// game's scripts call: renderers, colliders, rigidbodies, the animator, audio, particles, text meshes and
// the camera. Nothing is drawn, simulated or heard; each keeps the state the scripts set and read.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
        public int sortingOrder;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class Collider2D : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class Rigidbody : Component
    {
        public bool freezeRotation;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float gravityScale = 1;
    }

    public struct AnimatorStateInfo
    {
        public float normalizedTime;
    }

    // Each state lasts one second: normalizedTime is the time since the animator started, times its
    // speed. The triggers set are kept in order.
    public class Animator : Behaviour
    {
        readonly float startTime = Time.time;
        internal readonly List<string> triggers = new List<string>();

        public float speed = 1;

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { normalizedTime = (Time.time - startTime) * speed };
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        bool playing;

        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get { return playing; } }

        public void Play()
        {
            playing = true;
        }

        public void Stop()
        {
            playing = false;
        }

        // As in Unity, leaves a "One shot audio" object playing the clip where it is heard.
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            GameObject go = new GameObject("One shot audio");
            go.transform.position = position;
            AudioSource source = go.AddComponent<AudioSource>();
            source.clip = clip;
            source.Play();
        }
    }

    public class ParticleSystem : Component
    {
        bool playing;

        public bool isPlaying { get { return playing; } }

        public void Play()
        {
            playing = true;
        }
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class Camera : Behaviour
    {
        public float aspect = 1;

        public static Camera mainCamera
        {
            get { return (Camera)FindObjectOfType(typeof(Camera)); }
        }
    }
}
