// Stand-in for the Unity engine, written for this project: built-in components and named placeholder assets.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public Texture mainTexture;
        public Material(string name) { this.name = name; }
        public Material(Material m) { name = m.name; colors = new Dictionary<string, Color>(m.colors); mainTexture = m.mainTexture; }
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Color GetColor(string p) => colors.TryGetValue(p, out var c) ? c : Color.white;
        public void SetColor(string p, Color c) => colors[p] = c;
    }
    public class Texture : Object { }
    public class AudioClip : Object { public AudioClip(string name) { this.name = name; } }
    public class Font : Object { public Font(string name) { this.name = name; } }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial;
        [NonSerialized] internal bool ownMaterial;
        public Material material
        {
            get
            {
                if (!ownMaterial && sharedMaterial != null) { sharedMaterial = new Material(sharedMaterial); ownMaterial = true; }
                return sharedMaterial;
            }
            set { sharedMaterial = value; ownMaterial = true; }
        }
    }

    public class Collider : Component
    {
        bool on = true;
        public bool enabled { get => on; set { on = value; Engine.version++; } }
        public bool isTrigger;
        public Vector3 size = Vector3.one;
        internal Vector3 Center => transform.position;
        internal Vector3 Size => Vector3.Scale(size, transform.lossyScale);
    }

    public enum RigidbodyConstraints
    {
        None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezePosition = 14,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezeRotation = 112, FreezeAll = 126
    }
    public class Rigidbody : Component
    {
        public Vector3 velocity, angularVelocity;
        public RigidbodyConstraints constraints;
    }

    public class Collision
    {
        public Collider collider;
        public GameObject gameObject => collider.gameObject;
        public Transform transform => collider.transform;
        public Rigidbody rigidbody => collider.rigidbody;
    }

    public class Light : Behaviour
    {
        public float intensity = 1;
    }

    public class ParticleEmitter : Component
    {
        public bool enabled = true, emit = true;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute, playOnAwake;
        public float volume = 1;
        [NonSerialized] bool playing;
        public bool isPlaying => playing;
        public void Play() { if (mute || clip == null) return; playing = true; Engine.Out.WriteLine("sound: " + clip.name); }
        public void PlayOneShot(AudioClip c) { if (!mute && c != null) Engine.Out.WriteLine("sound: " + c.name); }
        public void Pause() { playing = false; }
    }

    [Serializable]
    public class GUIStyleState { public Color textColor; }
    [Serializable]
    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public Font font;
        public int fontSize;
    }

    public static class GUI
    {
        public static void Label(Rect r, string text) => Engine.labels.Add(text);
        public static void Label(Rect r, string text, GUIStyle s) => Engine.labels.Add(text);
    }

    public static class Debug
    {
        public static void Log(object m) => Engine.Out.WriteLine("log: " + m);
        public static void DrawRay(Vector3 a, Vector3 d, Color c) { }
        public static void DrawLine(Vector3 a, Vector3 b) { }
    }

    public class WWWForm { public void AddField(string k, string v) { } }
    public class WWW { public WWW(string url, WWWForm f) { } }
}
