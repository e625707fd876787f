// Stand-in for the Unity engine, written for this project: Object, GameObject, Component, Behaviour, MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string _name = "";
        internal long nameStamp;
        public virtual string name { get => _name; set { _name = value; nameStamp = ++Engine.nameCounter; } }

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object o) => o is Object ob ? this == ob : o == null && IsNull(this);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        public static void Destroy(Object o) { if (o) Engine.pendingDestroy.Add(o); }
        public static void DontDestroyOnLoad(Object o)
        {
            var go = o as GameObject ?? (o as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keep = true;
        }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var c = Instantiate(original);
            var t = (c as GameObject)?.transform ?? ((Component)c).transform;
            t.position = position; t.rotation = rotation;
            return c;
        }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Instantiate((Object)original, position, rotation);
        public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);
        public static Object Instantiate(Object original)
        {
            var src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var copy = Engine.Clone(src);
            // When the source holds several components of that exact type, this stub returns the
            // copy's first one; Unity returns the copy's counterpart of the component passed in.
            return original is Component oc ? copy.GetComponents().First(x => x.GetType() == oc.GetType()) : copy;
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool activeSelf = true, keep, prefab;
        public string tag = "Untagged";
        public int layer;
        public Transform transform => (Transform)components[0];

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            Engine.objects.Add(this);
            Engine.version++;
        }
        public GameObject gameObject => this;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public void SetActive(bool v) { Engine.version++; bool was = activeInHierarchy; activeSelf = v; if (!was && activeInHierarchy) Engine.AwakeTree(this); }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type t)
        {
            var c = (Component)Activator.CreateInstance(t);
            c.gameObject = this;
            components.Add(c);
            Engine.version++;
            if (!Engine.deferAwake && activeInHierarchy) Engine.Awake(c);
            return c;
        }
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component GetComponent(Type t) => components.FirstOrDefault(c => t.IsInstanceOfType(c) && !c.destroyed);
        public Component[] GetComponents() => components.Where(c => !c.destroyed).ToArray();
        public T GetComponentInChildren<T>() where T : Component => (T)transform.All().Where(t => t.gameObject.activeInHierarchy).Select(t => t.gameObject.GetComponent(typeof(T))).FirstOrDefault(c => c != null);

        public Renderer renderer => GetComponent<Renderer>();
        public AudioSource audio => GetComponent<AudioSource>();
        public Light light => GetComponent<Light>();
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public Collider collider => GetComponent<Collider>();
        public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();
        public Camera camera => GetComponent<Camera>();

        public static GameObject Find(string path)
        {
            var parts = path.Trim('/').Split('/');
            GameObject best = null;
            foreach (var g in Engine.Scene())
            {
                if (g.name != parts[^1] || !g.activeInHierarchy) continue;
                var t = g.transform.parent; bool ok = true;
                for (int i = parts.Length - 2; i >= 0 && ok; i--, t = t?.parent) ok = t != null && t.name == parts[i];
                if (ok && (best == null || g.nameStamp > best.nameStamp)) best = g;
            }
            return best;
        }
        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Scene().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
    }

    public class Component : Object
    {
        internal GameObject go;
        internal bool awoken;
        public GameObject gameObject { get => go; internal set => go = value; }
        public override string name { get => go.name; set => go.name = value; }
        public string tag { get => go.tag; set => go.tag = value; }
        public Transform transform => go.transform;
        public Renderer renderer => go.renderer;
        public AudioSource audio => go.audio;
        public Light light => go.light;
        public Rigidbody rigidbody => go.rigidbody;
        public Collider collider => go.collider;
        public ParticleEmitter particleEmitter => go.particleEmitter;
        public Camera camera => go.camera;
        public T GetComponent<T>() where T : Component => go.GetComponent<T>();
        public T GetComponentInChildren<T>() where T : Component => go.GetComponentInChildren<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool started;
        [NonSerialized] internal HashSet<string> failed;
    }

    public sealed class SerializeField : Attribute { }
    public class YieldInstruction { }
    /// <summary>
    /// The constructor stores nothing, so the seconds value is dropped in this stub; in Unity, a
    /// coroutine that yields this object resumes after that many seconds.
    /// </summary>
    public sealed class WaitForSeconds : YieldInstruction { public WaitForSeconds(float s) { } }
}
