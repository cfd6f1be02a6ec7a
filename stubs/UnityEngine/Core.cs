// Stand-in for the Unity engine's object model (Object, GameObject, Component, Transform,
// MonoBehaviour) and for the host's frame loop. Not Unity: only what the game's scripts and play/
// call, written from those callers. No physics, rendering or sound.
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
        public string name { get; set; }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aYok = a is null || a.destroyed, bYok = b is null || b.destroyed;
            return aYok || bYok ? aYok && bYok : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object x ? this == x : o == null && destroyed;
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Any Object can be queued, but YokEt acts only on GameObjects, so destroying a single
        /// component has no effect here, unlike Unity, which removes the component.
        /// </summary>
        public static void Destroy(Object obj) => Engine.yokEdilecek.Add(obj);

        // Clones a GameObject with its components (public field values), children and transform.
        public static Object Instantiate(Object original)
        {
            var eşler = new Dictionary<Object, Object>();
            var kopya = Klonla((GameObject)original, null, eşler);
            kopya.name = original.name + "(Clone)";
            foreach (var (asıl, yeni) in eşler)
                if (asıl is Component)
                    foreach (var f in asıl.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                        f.SetValue(yeni, Eşle(f.GetValue(asıl), eşler));
            // Awake runs on every cloned script, even one on an inactive object, unlike Unity,
            // which waits until the object becomes active.
            foreach (var yeni in eşler.Values.OfType<MonoBehaviour>()) yeni.Call("Awake");
            return kopya;
        }
        static GameObject Klonla(GameObject asıl, Transform ebeveyn, Dictionary<Object, Object> eşler)
        {
            var g = new GameObject(asıl.name) { tag = asıl.tag };
            g.SetActive(asıl.activeSelf);
            g.transform.parent = ebeveyn;
            g.transform.position = asıl.transform.position;
            g.transform.localScale = asıl.transform.localScale;
            g.transform.eulerAngles = asıl.transform.eulerAngles;
            eşler[asıl] = g;
            foreach (var c in asıl.components) eşler[c] = g.Ekle((Component)Activator.CreateInstance(c.GetType()));
            foreach (var çocuk in asıl.transform.children) Klonla(çocuk.gameObject, g.transform, eşler);
            return g;
        }
        static object Eşle(object değer, Dictionary<Object, Object> eşler)
        {
            if (değer is Object o) return eşler.TryGetValue(o, out var yeni) ? yeni : o;
            if (değer is not IList liste) return değer;
            var kopya = değer is Array d ? Array.CreateInstance(d.GetType().GetElementType(), d.Length) : (IList)Activator.CreateInstance(değer.GetType());
            for (int i = 0; i < liste.Count; i++)
                if (kopya is Array) kopya[i] = Eşle(liste[i], eşler); else kopya.Add(Eşle(liste[i], eşler));
            return kopya;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform { get; }
        internal readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            // The Transform is not put in the component list, so GetComponent<Transform>() and
            // GetComponents<Component>() leave it out, unlike Unity, where every GameObject lists
            // its Transform.
            transform = new Transform { gameObject = this };
            Engine.sahne.Add(this);
        }
        public GameObject gameObject => this;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        /// <summary>
        /// Only the flag changes here; Unity would also call OnEnable or OnDisable.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        /// <summary>
        /// Awake runs at once even when the object is inactive, unlike Unity, which defers it until
        /// activation.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var c = Ekle(new T());
            // Unity's serializer never leaves a public List or array field null.
            foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.GetValue(c) == null && (f.FieldType.IsArray || f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)))
                    f.SetValue(c, f.FieldType.IsArray ? Array.CreateInstance(f.FieldType.GetElementType(), 0) : Activator.CreateInstance(f.FieldType));
            (c as MonoBehaviour)?.Call("Awake");
            return c;
        }
        internal T Ekle<T>(T c) where T : Component
        {
            c.gameObject = this;
            components.Add(c);
            return c;
        }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        // Looks at this object and all its children, inactive ones too.
        public T GetComponentInChildren<T>() => Engine.Ağaç(this).SelectMany(g => g.components).OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        // Calls the named method on every script of this object, as the engine does for messages.
        public void SendMessage(string methodName, object value = null)
        {
            // Only methods whose parameter count equals the argument count are called, so a
            // receiver without a parameter misses a message sent with a value; Unity calls it
            // anyway.
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
                b.Call(methodName, value == null ? new object[0] : new[] { value });
        }

        public static GameObject Find(string name) => Engine.sahne.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        public static GameObject FindGameObjectWithTag(string tag) => Engine.sahne.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public bool enabled = true;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Transform : Component, IEnumerable<Transform>
    {
        // A child moves with its parent; rotation and scale are held, not applied to children.
        public Vector3 localPosition, eulerAngles, localScale = new Vector3(1, 1, 1);
        public Vector3 localEulerAngles { get => eulerAngles; set => eulerAngles = value; }
        public Vector3 position
        {
            get => ebeveyn == null ? localPosition : ebeveyn.position + localPosition;
            set => localPosition = ebeveyn == null ? value : value - ebeveyn.position;
        }
        internal readonly List<Transform> children = new List<Transform>();
        Transform ebeveyn;
        // Setting the parent keeps the world position, as in Unity.
        public Transform parent
        {
            get => ebeveyn;
            set
            {
                var dünya = position;
                ebeveyn?.children.Remove(this);
                ebeveyn = value;
                value?.children.Add(this);
                position = dünya;
            }
        }
        public IEnumerator<Transform> GetEnumerator() => children.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        // Finds a direct child by name, even an inactive one.
        public Transform Find(string name) => children.FirstOrDefault(c => c.gameObject.name == name);
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        public void Invoke(string methodName, float time) => Engine.bekleyenler.Add((this, methodName, Time.time + time));

        internal void Call(string ad, params object[] args)
        {
            var m = GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null || m.GetParameters().Length != args.Length) return;
            // As in Unity, an exception in one script is logged and the frame goes on.
            try { m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null); }
            catch (Exception e) { Console.WriteLine(e); }
        }
    }

    public class HideInInspector : Attribute { }

    // The host's side: the scene's objects and one frame of a given length.
    public static class Engine
    {
        internal static readonly List<GameObject> sahne = new List<GameObject>();
        internal static readonly List<(MonoBehaviour b, string ad, float zaman)> bekleyenler = new List<(MonoBehaviour, string, float)>();
        internal static readonly List<Object> yokEdilecek = new List<Object>();
        public static IEnumerable<GameObject> Objects => sahne;

        internal static IEnumerable<GameObject> Ağaç(GameObject g) => new[] { g }.Concat(g.transform.children.SelectMany(c => Ağaç(c.gameObject)));

        // Start for new active behaviours, Update, due Invokes, then the frame's Destroys.
        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            var davranışlar = sahne.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => b.enabled).ToList();
            foreach (var b in davranışlar.Where(b => !b.started))
            {
                b.started = true;
                b.Call("Start");
            }
            // No FixedUpdate or LateUpdate is called, though Unity calls both every frame.
            foreach (var b in davranışlar)
                if (b.enabled && b.gameObject.activeInHierarchy && !b.destroyed) b.Call("Update");
            var zamanı = bekleyenler.Where(i => i.zaman <= Time.time).ToList();
            bekleyenler.RemoveAll(zamanı.Contains);
            foreach (var (b, ad, _) in zamanı)
                if (!b.destroyed) b.Call(ad);
            foreach (var o in yokEdilecek.ToList()) YokEt(o);
            yokEdilecek.Clear();
            Input.KareBitti();
        }

        static void YokEt(Object o)
        {
            if (o is not GameObject g) return;
            foreach (var x in Ağaç(g).ToList())
            {
                x.destroyed = true;
                x.components.ForEach(c => c.destroyed = true);
                sahne.Remove(x);
            }
            g.transform.parent = null;
        }

        internal static void SahneyiBoşalt()
        {
            foreach (var g in sahne.ToList()) YokEt(g);
            bekleyenler.Clear();
            yokEdilecek.Clear();
        }
    }
}
