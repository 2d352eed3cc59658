// Engine stand-in: a plain replacement for the parts of Unity's UnityEngine API that the game's scripts
// call. It is not Unity and renders nothing. It follows Unity's rules where the scripts rely on them; the
// host side that runs frames, physics and level loads is in Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed, keepOnLoad;
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
        public static implicit operator bool(Object o) { return Alive(o); }
        public static bool operator ==(Object a, Object b) { return Alive(a) || Alive(b) ? ReferenceEquals(a, b) : true; }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && !Alive(this); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        /// <summary>Takes effect at the end of the frame, as in Unity.</summary>
        public static void Destroy(Object obj) { if (obj) Host.pendingDestroy.Add(obj); }

        /// <summary>
        /// Only a GameObject can be cloned here: a component throws InvalidCastException, where
        /// Unity clones the component's object and returns the matching component.
        /// </summary>
        public static Object Instantiate(Object original) { return ((GameObject)original).CloneTree(null, original.name + "(Clone)"); }

        /// <summary>
        /// This marks the root of the given object's hierarchy, whereas Unity applies
        /// DontDestroyOnLoad only to root objects and warns for a child.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            (target as GameObject ?? ((Component)target).gameObject).transform.root.gameObject.keepOnLoad = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        /// <summary>
        /// Any string is accepted as a tag, unlike Unity, which throws for a tag that is not
        /// defined.
        /// </summary>
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            // Every object gets a RectTransform, where Unity gives a new GameObject a plain
            // Transform.
            Attach(new RectTransform());
            Host.objects.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            active = value;
            if (was && !activeInHierarchy) Host.StopCoroutinesBelow(this);
        }

        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            Attach(component);
            // Awake runs even on an inactive object, and no OnEnable follows. Unity delays Awake
            // until the object is activated and calls OnEnable after it.
            if (component is MonoBehaviour script) Host.Message(script, "Awake", null, false);
            return component;
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        /// <summary>The first live component of that type or a subtype, the transform included.</summary>
        public T GetComponent<T>() { return components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault(); }

        /// <summary>The first active object of that name.</summary>
        public static GameObject Find(string name)
        {
            return Host.objects.FirstOrDefault(o => o.name == name && !o.destroyed && o.activeInHierarchy);
        }

        /// <summary>Calls the method on every script of this object, whatever its access; logs an error where none has it.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool found = false;
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
                found |= Host.Message(script, methodName, value, true);
            if (!found) Host.LogError("SendMessage " + methodName + " has no receiver on " + name);
        }

        internal GameObject CloneTree(Transform parent, string cloneName)
        {
            GameObject copy = new GameObject(cloneName) { tag = tag, active = active };
            Transform t = copy.transform;
            t.localPosition = transform.localPosition;
            t.localScale = transform.localScale;
            t.localRotation = transform.localRotation;
            if (parent != null) t.SetParent(parent, false);
            foreach (Component c in components.Skip(1).Where(c => !c.destroyed))
                copy.Attach(c.CloneFor(copy));
            foreach (Transform child in transform.children.ToList())
                child.gameObject.CloneTree(t, child.name);
            foreach (MonoBehaviour script in copy.components.OfType<MonoBehaviour>().ToList())
                Host.Message(script, "Awake", null, false);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        internal virtual Component CloneFor(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            // Only EnabledChanged is called. Unlike Unity, no OnEnable or OnDisable message is
            // sent.
            set { if (value != isEnabled) { isEnabled = value; EnabledChanged(); } }
        }

        internal virtual void EnabledChanged() { }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message) { Debug.Log(message); }

        /// <summary>Runs the body at once up to its first yield.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Host.LogError("Coroutine couldn't be started because " + name + " is inactive");
                return null;
            }
            return Host.StartRoutine(this, routine);
        }

        /// <summary>Starts the method of that name, with at most one argument.</summary>
        public Coroutine StartCoroutine(string methodName, object value = null)
        {
            object result = Host.Invoke(this, Host.FindMethod(GetType(), methodName), value);
            return result is IEnumerator ? StartCoroutine((IEnumerator)result) : null;
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }

        public void Invoke(string methodName, float time) { Host.AddInvoke(this, methodName, time, -1); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Host.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke(string methodName) { Host.invokes.RemoveAll(i => i.owner == this && i.method == methodName); }

        internal override Component CloneFor(GameObject owner)
        {
            MonoBehaviour copy = (MonoBehaviour)base.CloneFor(owner);
            copy.started = false;
            return copy;
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator body;
        internal double resumeAt;
        internal int resumeFrame;
        internal bool atEndOfFrame, done;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion localRotation;

        public Transform parent { get { return parentTransform; } set { SetParent(value); } }
        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        /// <summary>Parent's position plus localPosition: no rotation or scale in the sums.</summary>
        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

        public void SetParent(Transform newParent, bool worldPositionStays = true)
        {
            Vector3 world = position;
            bool was = gameObject.activeInHierarchy;
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = newParent;
            if (newParent != null) newParent.children.Add(this);
            if (worldPositionStays) position = world;
            if (was && !gameObject.activeInHierarchy) Host.StopCoroutinesBelow(gameObject);
        }

        List<Transform> Siblings { get { return parentTransform != null ? parentTransform.children : null; } }
        /// <summary>
        /// A root transform reports index 0 and ignores SetSiblingIndex, whereas Unity orders root
        /// objects within their scene.
        /// </summary>
        public int GetSiblingIndex() { return Siblings != null ? Siblings.IndexOf(this) : 0; }
        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        public void SetSiblingIndex(int index)
        {
            if (Siblings == null) return;
            Siblings.Remove(this);
            Siblings.Insert(Math.Max(0, Math.Min(index, Siblings.Count)), this);
        }
    }

    /// <summary>Every object's transform; anchoredPosition is its local x, y.</summary>
    public class RectTransform : Transform
    {
        public Vector2 anchorMin, anchorMax;

        public Vector2 anchoredPosition
        {
            get { return localPosition; }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main { get; internal set; }
        /// <summary>
        /// This is a fixed value; Unity computes a camera's aspect from its screen or viewport
        /// size.
        /// </summary>
        public float aspect = 16f / 9f;

        /// <summary>Screen x, y are world x, y here; the given z is kept.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public static class Input
    {
        /// <summary>Set by the host (a test or the example) before it calls a drag handler.</summary>
        public static Vector3 mousePosition { get; set; }
    }

    public static class Time
    {
        public static float deltaTime { get { return Host.deltaTime; } }
    }

    public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";
        /// <summary>
        /// This is always LinuxPlayer, unlike Unity, which reports the platform it is running on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

        /// <summary>The load happens at the end of the frame: see Host.</summary>
        public static void LoadLevel(string name) { Host.pendingLevel = name; }

        /// <summary>Records and prints the address; opens nothing.</summary>
        public static void OpenURL(string url)
        {
            Host.openedUrls.Add(url);
            Console.WriteLine("OpenURL: " + url);
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Only ints are kept, and only in memory: nothing is saved between runs as in Unity.
        /// </summary>
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) { int v; return ints.TryGetValue(key, out v) ? v : 0; }
        public static void SetInt(string key, int value) { ints[key] = value; }
    }

    /// <summary>
    /// Load never gives null here, unlike Unity, which returns null when nothing is at the path.
    /// </summary>
    public static class Resources
    {
        /// <summary>Art is not shipped: a blank placeholder asset named by its path.</summary>
        public static T Load<T>(string path) where T : Object, new() { return new T { name = path }; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    /// <summary>Makes no sound; keeps what played.</summary>
    public class AudioSource : Behaviour
    {
        public List<AudioClip> playedOneShots = new List<AudioClip>();
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
        public void Stop() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip) { playedOneShots.Add(clip); }

        internal override Component CloneFor(GameObject owner)
        {
            AudioSource copy = (AudioSource)base.CloneFor(owner);
            copy.playedOneShots = new List<AudioClip>();
            return copy;
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class SpriteRenderer : Behaviour
    {
        public Sprite sprite;
        public int sortingOrder;
    }

    /// <summary>Only kept: no bodies move here.</summary>
    public class Rigidbody2D : Component
    {
        public float gravityScale = 1;
    }

    public class Collider2D : Behaviour
    {
        public Vector2 offset;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public override string ToString() { return "(" + x + ", " + y + ")"; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0) { }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }

        /// <summary>
        /// t is not clamped, unlike Unity's Vector3.Lerp, which clamps it to 0..1.
        /// </summary>
        internal static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return a + (b - a) * t; }
    }

    /// <summary>Keeps the Euler angles it was made from; no rotation sums here.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion Euler(float x, float y, float z) { return new Quaternion { eulerAngles = new Vector3(x, y, z) }; }
        public static Quaternion Euler(Vector3 euler) { return Euler(euler.x, euler.y, euler.z); }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }
}
