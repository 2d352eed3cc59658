// Engine stand-in, host side: what Unity does around the scripts. It keeps the scene's objects, runs frames
// of fixed length (Start/Update, due invokes and coroutines, the 2D trigger step, end-of-frame coroutines,
// destroys, then a level load that was asked for), calls the scene builder that Application.LoadLevel asks
// for, and resets everything between tests. A test or the example plays the host's part through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>
        /// Every frame lasts exactly 0.02 s, unlike Unity, where Time.deltaTime follows the real
        /// frame time.
        /// </summary>
        public const float deltaTime = 0.02f;
        internal static double now;
        internal static int frame;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        internal static string pendingLevel;

        /// <summary>Called by Application.LoadLevel, after the old scene's objects are gone, with the level's name.</summary>
        public static Action<string> sceneBuilder;
        public static readonly List<string> openedUrls = new List<string>();
        /// <summary>What Unity would log as errors: exceptions in messages, coroutines and invokes, unanswered SendMessage.</summary>
        public static readonly List<string> errors = new List<string>();

        internal sealed class Invocation
        {
            internal MonoBehaviour owner;
            internal string method;
            internal double at;
            internal float rate;
        }

        public static void Reset()
        {
            foreach (GameObject o in objects.ToList()) DestroyNow(o);
            pendingDestroy.Clear();
            routines.Clear();
            invokes.Clear();
            touching.Clear();
            pendingLevel = null;
            now = 0;
            frame = 0;
            sceneBuilder = null;
            openedUrls.Clear();
            errors.Clear();
            PlayerPrefs.ints.Clear();
            Application.loadedLevelName = "";
            Camera.main = new Camera();
            Input.mousePosition = new Vector3();
            ChartboostSDK.Chartboost.Reset();
            PelderixAdSdk.MelrovikAds.Reset();
            AlternateAdCall.placements.Clear();
            GSSAndroidInApp.AndroidInAppPurchases.Reset();
        }

        public static void Frame()
        {
            frame++;
            now = frame * (double)deltaTime;
            foreach (MonoBehaviour script in LiveScripts().Where(s => s.enabled).ToList())
            {
                if (!Runs(script)) continue;
                if (!script.started)
                {
                    script.started = true;
                    Message(script, "Start", null, false);
                }
                if (Runs(script)) Message(script, "Update", null, false);
            }
            foreach (Invocation call in invokes.Where(i => i.at <= now + 1e-5).ToList())
            {
                if (!invokes.Contains(call)) continue;
                if (call.rate >= 0) call.at += Math.Max(call.rate, deltaTime); else invokes.Remove(call);
                if (call.owner) Invoke(call.owner, FindMethod(call.owner.GetType(), call.method), null);
            }
            StepRoutines(false);
            // Trigger messages come after Update and after the frame's waiting coroutines, whereas
            // Unity runs its physics step and trigger callbacks before Update.
            PhysicsStep();
            StepRoutines(true);
            foreach (Object o in pendingDestroy.ToList()) DestroyNow(o);
            pendingDestroy.Clear();
            invokes.RemoveAll(i => !i.owner);
            if (pendingLevel != null) LoadLevelNow();
        }

        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / deltaTime); i > 0; i--) Frame();
        }

        /// <summary>Runs frames until the condition holds, for at most the given seconds; tells whether it held.</summary>
        public static bool RunUntil(Func<bool> condition, float maxSeconds)
        {
            for (int i = (int)Math.Round(maxSeconds / deltaTime); i > 0 && !condition(); i--) Frame();
            return condition();
        }

        internal static void LogError(string message)
        {
            errors.Add(message);
            Console.WriteLine("Error: " + message);
        }

        static bool Runs(MonoBehaviour s) { return s && s.gameObject && s.gameObject.activeInHierarchy; }

        static IEnumerable<MonoBehaviour> LiveScripts()
        {
            return objects.ToList().Where(o => o).SelectMany(o => o.components.OfType<MonoBehaviour>().ToList()).Where(s => s);
        }

        static void LoadLevelNow()
        {
            string level = pendingLevel;
            pendingLevel = null;
            foreach (GameObject o in objects.Where(o => o.transform.parent == null && !o.keepOnLoad).ToList()) DestroyNow(o);
            Application.loadedLevelName = level;
            sceneBuilder?.Invoke(level);
        }

        /// <summary>
        /// No OnDisable or OnDestroy message is sent to what is destroyed here, unlike Unity.
        /// </summary>
        static void DestroyNow(Object target)
        {
            if (!target) return;
            GameObject go = target as GameObject;
            if (go == null)
            {
                Component c = (Component)target;
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                return;
            }
            foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
            go.transform.parent = null;
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            objects.Remove(go);
        }

        // Scripts' messages, found by name whatever their access; an IEnumerator result runs as a coroutine.

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        internal static MethodInfo FindMethod(Type type, string name)
        {
            MethodInfo found;
            if (methods.TryGetValue((type, name), out found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
            return methods[(type, name)] = found;
        }

        /// <summary>Calls the message if the script has it; tells whether it had it.</summary>
        internal static bool Message(MonoBehaviour script, string name, object value, bool logged)
        {
            MethodInfo method = FindMethod(script.GetType(), name);
            if (method == null) return false;
            try
            {
                object result = Invoke(script, method, value);
                if (result is IEnumerator) script.StartCoroutine((IEnumerator)result);
            }
            catch (Exception e) { LogError(name + ": " + e); }
            return true;
        }

        internal static object Invoke(MonoBehaviour script, MethodInfo method, object value)
        {
            if (method == null) { LogError("no such method on " + script.GetType().Name); return null; }
            try
            {
                return method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                LogError(method.Name + ": " + e.InnerException);
                return null;
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            invokes.Add(new Invocation { owner = owner, method = method, at = now + time, rate = rate });
        }

        // Coroutines: null waits a frame, WaitForSeconds until its time, WaitForEndOfFrame for this frame's end.

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator body)
        {
            Coroutine routine = new Coroutine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
            return routine;
        }

        static void StepRoutines(bool endOfFrame)
        {
            foreach (Coroutine r in routines.ToList())
                if (!r.done && r.atEndOfFrame == endOfFrame && r.resumeFrame <= frame && r.resumeAt <= now + 1e-5)
                    Step(r);
            routines.RemoveAll(r => r.done);
        }

        static void Step(Coroutine r)
        {
            if (!r.owner) { r.done = true; return; }
            try
            {
                if (!r.body.MoveNext()) { r.done = true; return; }
            }
            catch (Exception e)
            {
                r.done = true;
                LogError("coroutine: " + e);
                return;
            }
            object wait = r.body.Current;
            // Any yielded value that is neither WaitForSeconds nor WaitForEndOfFrame, a Coroutine
            // included, resumes on the next frame. Unity instead waits for a yielded Coroutine to
            // finish.
            r.atEndOfFrame = wait is WaitForEndOfFrame;
            r.resumeFrame = r.atEndOfFrame ? frame : frame + 1;
            r.resumeAt = wait is WaitForSeconds ? now + ((WaitForSeconds)wait).seconds : 0;
        }

        internal static void StopCoroutinesBelow(GameObject go)
        {
            foreach (Coroutine r in routines)
                for (Transform t = r.owner ? r.owner.transform : null; t != null; t = t.parent)
                    if (t.gameObject == go) r.done = true;
        }

        // The 2D trigger step: every pair of enabled boxes on active objects, one of whose objects has a
        // Rigidbody2D, gets OnTriggerEnter2D when the overlap begins and OnTriggerStay2D after.

        static void PhysicsStep()
        {
            // Only BoxCollider2D counts, every box acts as a trigger, and no OnTriggerExit2D is
            // sent when an overlap ends, unlike Unity.
            List<BoxCollider2D> boxes = objects.Where(o => o.activeInHierarchy)
                .SelectMany(o => o.components.OfType<BoxCollider2D>()).Where(b => b.enabled).ToList();
            HashSet<(Collider2D, Collider2D)> still = new HashSet<(Collider2D, Collider2D)>();
            List<(BoxCollider2D, BoxCollider2D, bool)> events = new List<(BoxCollider2D, BoxCollider2D, bool)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    BoxCollider2D a = boxes[i], b = boxes[j];
                    if ((HasBody(a) || HasBody(b)) && Overlap(a, b))
                    {
                        still.Add((a, b));
                        events.Add((a, b, touching.Contains((a, b))));
                    }
                }
            touching.Clear();
            touching.UnionWith(still);
            foreach ((BoxCollider2D a, BoxCollider2D b, bool stay) in events)
            {
                string message = stay ? "OnTriggerStay2D" : "OnTriggerEnter2D";
                SendTrigger(a, b, message);
                SendTrigger(b, a, message);
            }
        }

        static void SendTrigger(Collider2D self, Collider2D other, string message)
        {
            if (!self || !other || !self.gameObject.activeInHierarchy) return;
            foreach (MonoBehaviour script in self.gameObject.components.OfType<MonoBehaviour>().ToList())
                Message(script, message, other, false);
        }

        static bool HasBody(Component c) { return c.GetComponent<Rigidbody2D>() != null; }

        static bool Overlap(BoxCollider2D a, BoxCollider2D b)
        {
            Vector2 pa = (Vector2)a.transform.position + a.offset, pb = (Vector2)b.transform.position + b.offset;
            // The boxes ignore the transforms' scale and rotation, whereas Unity sizes and turns a
            // box with its transform.
            return Math.Abs(pa.x - pb.x) * 2 < a.size.x + b.size.x && Math.Abs(pa.y - pb.y) * 2 < a.size.y + b.size.y;
        }
    }
}
