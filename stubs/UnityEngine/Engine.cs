// Stand-in for the Unity engine's player loop (not Unity's code): scenes, frames, the lifecycle
// messages, Invoke, coroutines, deferred Destroy, trigger physics and the log. The start registers
// a layout per scene name and drives frames and input through this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Every frame stands for exactly this much game time, scaled only by Time.timeScale, where
        /// Unity's frame length follows the real time each frame takes.
        /// </summary>
        public const float FrameStep = 1f / 60f;

        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(MonoBehaviour owner, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<(Object target, float due)> doomed = new List<(Object, float)>();
        static readonly List<Action> later = new List<Action>();
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        static string pendingScene;
        static bool laying;

        /// <summary>Every line the engine prints (log, errors, device actions), in order.</summary>
        public static readonly List<string> Lines = new List<string>();
        /// <summary>Where printed lines also go; the start sets it to the console.</summary>
        public static Action<string> Output = line => { };
        public static int Errors { get; private set; }
        public static int FrameCount { get; private set; }
        public static bool HasQuit { get; private set; }
        public static string SceneName { get; private set; }
        public static IEnumerable<GameObject> Objects { get { return objects.Where(o => !o.destroyed).ToList(); } }

        public static void AddScene(string name, Action layout) { scenes[name] = layout; }

        /// <summary>Clears every object and all timing state, then lays out the first scene.</summary>
        public static void Boot(string firstScene)
        {
            objects.Clear(); invokes.Clear(); routines.Clear(); doomed.Clear(); later.Clear();
            touching.Clear(); loads.Clear(); Lines.Clear();
            pendingScene = null; Errors = 0; FrameCount = 0; HasQuit = false;
            Time.Reset(); Input.Clear(); Random.Reset(); PlayerPrefs.Forget();
            LoadNow(firstScene);
        }

        public static void Print(string line) { Lines.Add(line); Output(line); }

        internal static void Error(string line) { Errors++; Print("error: " + line); }

        /// <summary>Runs an action next frame, as a platform callback arrives.</summary>
        public static void Later(Action action) { later.Add(action); }

        public static void Run(float seconds)
        {
            for (int i = 0, n = (int)Math.Round(seconds / FrameStep); i < n && !HasQuit; i++) Frame();
        }

        public static void Frame()
        {
            if (HasQuit) return;
            FrameCount++;
            Time.Advance();
            // Behaviours that an earlier Start switches on start in this frame too.
            for (var waiting = Unstarted(); waiting.Count > 0; waiting = Unstarted())
                foreach (var b in waiting.Where(Runs))
                {
                    b.started = true;
                    Call(b, "Start", null);
                }
            // Physics steps once per frame, after Start and before Update, and no FixedUpdate
            // message is sent; Unity steps physics on its own fixed timestep, which can run zero
            // or several times in one frame.
            Physics();
            foreach (var b in Behaviours().Where(b => b.started).ToList())
                if (Runs(b)) Call(b, "Update", null);
            RunInvokes();
            RunRoutines();
            var callbacks = later.ToList();
            later.Clear();
            foreach (var c in callbacks) Guard(c, "callback");
            EndOfFrame();
            Input.Clear();
        }

        public static void Quit()
        {
            if (HasQuit) return;
            foreach (var b in Behaviours().Where(b => b.gameObject.activeInHierarchy).ToList()) Call(b, "OnApplicationQuit", null);
            PlayerPrefs.Write();
            HasQuit = true;
            Print("application quit");
        }

        static List<MonoBehaviour> Unstarted() { return Behaviours().Where(b => !b.started && Runs(b)).ToList(); }

        static bool Runs(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => !b.destroyed);
        }

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static GameObject Find(string name)
        {
            return objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        // Awake runs once, when an object is first active; during a scene layout it waits until the
        // layout is done, so the layout's field values are there, as Unity's serialized ones are.
        internal static void Awaken(GameObject go)
        {
            if (laying || !go.activeInHierarchy) return;
            foreach (var b in go.components.OfType<MonoBehaviour>().Where(b => !b.awoken).ToList())
            {
                b.awoken = true;
                Call(b, "Awake", null);
            }
            foreach (var child in go.transform.children.ToList()) Awaken(child.gameObject);
        }

        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        // Looked up once per script type, since Update and the trigger messages are sent every frame.
        static MethodInfo Method(Type type, string name, int arguments)
        {
            if (methods.TryGetValue((type, name, arguments), out var found)) return found;
            for (var t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == arguments);
            return methods[(type, name, arguments)] = found;
        }

        static bool Call(MonoBehaviour target, string name, object[] args)
        {
            var m = Method(target.GetType(), name, args?.Length ?? 0) ?? (args != null ? Method(target.GetType(), name, 0) : null);
            if (m == null) return false;
            var pass = m.GetParameters().Length == 0 ? null : args;
            Guard(() => m.Invoke(target, pass), target.GetType().Name + "." + name);
            return true;
        }

        // An exception in a script is logged and the frame goes on, as in Unity.
        internal static void Guard(Action action, string where)
        {
            try { action(); }
            catch (Exception e)
            {
                var inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                Error(inner.GetType().Name + ": " + inner.Message + " (" + where + ")");
            }
        }

        internal static void Send(GameObject go, string name, object[] args, SendMessageOptions options)
        {
            if (!go.activeInHierarchy) return;
            bool received = false;
            foreach (var b in go.components.OfType<MonoBehaviour>().ToList()) received |= Call(b, name, args);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Error("SendMessage " + name + " has no receiver!");
        }

        internal static void Invoke(MonoBehaviour owner, string name, float seconds) { invokes.Add((owner, name, Time.time + seconds)); }

        internal static void CancelInvoke(MonoBehaviour owner, string name) { invokes.RemoveAll(i => i.owner == owner && i.method == name); }

        static void RunInvokes()
        {
            while (true)
            {
                int next = invokes.FindIndex(i => i.due <= Time.time);
                if (next < 0) return;
                var (owner, method, _) = invokes[next];
                invokes.RemoveAt(next);
                if (!owner.destroyed && !Call(owner, method, null)) Error("Trying to Invoke method: " + owner.GetType().Name + "." + method + " couldn't be called.");
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, routine = routine };
            routines.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            c.frame = FrameCount;
            bool more = false;
            Guard(() => more = c.routine.MoveNext(), c.owner.GetType().Name + " coroutine");
            if (!more) { routines.Remove(c); return; }
            // Only WaitForSeconds holds a coroutine for a time; any other yielded value, a
            // Coroutine included, resumes it on the next frame, where Unity waits for a yielded
            // coroutine to finish.
            c.waitUntil = c.routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0f;
        }

        static void RunRoutines()
        {
            foreach (var c in routines.ToList())
            {
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { routines.Remove(c); continue; }
                if (c.frame < FrameCount && c.waitUntil <= Time.time) Step(c);
            }
        }

        internal static void StopRoutines() { routines.RemoveAll(c => !c.owner.gameObject.activeInHierarchy); }

        internal static void Destroy(Object target, float seconds)
        {
            if (!(target is null)) doomed.Add((target, Time.time + seconds));
        }

        static void Remove(Object target)
        {
            if (target.destroyed) return;
            // OnDestroy reaches a script whose object has been active, as in Unity.
            var scripts = target is GameObject owner ? owner.components.OfType<MonoBehaviour>() : new[] { target as MonoBehaviour };
            foreach (var b in scripts.Where(b => b is object && b.awoken).ToList()) Call(b, "OnDestroy", null);
            target.destroyed = true;
            if (target is GameObject go)
            {
                foreach (var c in go.components) c.destroyed = true;
                foreach (var child in go.transform.children.ToList()) Remove(child.gameObject);
                go.transform.parent?.children.Remove(go.transform);
                objects.Remove(go);
            }
            else if (target is Component comp) comp.gameObject.components.Remove(comp);
        }

        public static Object Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var map = new Dictionary<Object, Object>();
            var copy = Copy(original, null, map);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (var c in map.Values.OfType<Component>()) Relink(c, map);
            Awaken(copy);
            return copy;
        }

        static GameObject Copy(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name) { tag = original.tag, active = original.active };
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.transform.parent = parent;
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.rotation = original.transform.rotation;
            foreach (var c in original.components.Where(c => !(c is Transform) && !c.destroyed))
            {
                // MemberwiseClone leaves the clone sharing every list and array with the original,
                // apart from Object arrays that Relink replaces, where Unity's Instantiate gives
                // the clone its own copies of serialized collections.
                var clone = (Component)c.CloneShallow();
                clone.gameObject = copy;
                if (clone is MonoBehaviour b) b.started = b.awoken = false;
                copy.components.Add(clone);
                map[c] = clone;
            }
            foreach (var child in original.transform.children.ToList()) Copy(child.gameObject, copy.transform, map);
            return copy;
        }

        // References inside the copy that point into the original point at the copy instead.
        static void Relink(Component c, Dictionary<Object, Object> map)
        {
            for (var t = c.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var value = f.GetValue(c);
                    if (value is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(c, mapped);
                    else if (value is Object[] array && array.Any(e => !(e is null) && map.ContainsKey(e)))
                    {
                        var copy = (Object[])array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if (!(copy[i] is null) && map.TryGetValue(copy[i], out var m)) copy[i] = m;
                        f.SetValue(c, copy);
                    }
                }
        }

        internal static void LoadLevel(string name) { pendingScene = name; }

        internal static AsyncOperation LoadLevelAsync(string name)
        {
            var op = new AsyncOperation { scene = name };
            loads.Add(op);
            return op;
        }

        static void EndOfFrame()
        {
            foreach (var d in doomed.Where(d => d.due <= Time.time).ToList())
            {
                doomed.Remove(d);
                Remove(d.target);
            }
            foreach (var op in loads.ToList())
            {
                // Progress climbs a fixed 0.15 per frame up to 0.9 instead of following real
                // loading work; once it reaches 0.9 with activation allowed, the scene is laid
                // out, and isDone and a progress of 1 are set only after that.
                op.progress = Math.Min(0.9f, op.progress + 0.15f);
                if (op.progress >= 0.9f && op.allowSceneActivation)
                {
                    loads.Remove(op);
                    LoadNow(op.scene);
                    op.progress = 1f;
                    op.isDone = true;
                }
            }
            if (pendingScene != null)
            {
                var name = pendingScene;
                pendingScene = null;
                LoadNow(name);
            }
        }

        static void LoadNow(string name)
        {
            if (!scenes.TryGetValue(name, out var layout))
            {
                Error("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            foreach (var root in objects.Where(o => o.transform.parent is null && !o.kept).ToList()) Remove(root);
            invokes.RemoveAll(i => i.owner.destroyed);
            routines.RemoveAll(c => c.owner.destroyed);
            touching.RemoveWhere(p => p.Item1.destroyed || p.Item2.destroyed);
            SceneName = name;
            Print("scene " + name);
            laying = true;
            try { layout(); }
            finally { laying = false; }
            foreach (var root in objects.Where(o => o.transform.parent is null).ToList()) Awaken(root);
        }

        // Rigidbodies move by their velocity; boxes that overlap, one a trigger and one under a
        // Rigidbody, get OnTriggerEnter, Stay and Exit on both objects. A playing particle system
        // whose box starts touching another box gets OnParticleCollision with the other object.
        static void Physics()
        {
            // Bodies move only by their own velocity, with no gravity, drag or blocking by solid
            // colliders, where a Unity Rigidbody falls under gravity by default and collides.
            foreach (var body in objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Rigidbody>()).ToList())
                body.transform.position += body.velocity * Time.deltaTime;
            // Only BoxColliders are tested, as boxes aligned with the world axes: rotation is
            // ignored, and colliders of other types never touch anything.
            var boxes = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<BoxCollider>())
                .Where(b => b.enabled).ToList();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    BoxCollider a = boxes[i], b = boxes[j];
                    if (!a.Overlaps(b)) continue;
                    Rigidbody ra = a.Body(), rb = b.Body();
                    bool trigger = (a.isTrigger || b.isTrigger) && (ra != null || rb != null) && ra != rb;
                    bool particles = Emitting(a) || Emitting(b);
                    if (!trigger && !particles) continue;
                    var pair = (a as Collider, b as Collider);
                    now.Add(pair);
                    bool fresh = !touching.Contains(pair);
                    if (fresh && particles)
                    {
                        // Each emitting side gets the message only on the first frame of overlap;
                        // Unity sends OnParticleCollision as particles hit, to both the particle
                        // system's object and the collider hit, while here a box that is not
                        // emitting gets nothing.
                        if (Emitting(a)) Send(a.gameObject, "OnParticleCollision", new object[] { b.gameObject }, SendMessageOptions.DontRequireReceiver);
                        if (Emitting(b)) Send(b.gameObject, "OnParticleCollision", new object[] { a.gameObject }, SendMessageOptions.DontRequireReceiver);
                    }
                    if (!trigger) continue;
                    if (fresh) Touch(a, b, "OnTriggerEnter");
                    Touch(a, b, "OnTriggerStay");
                }
            foreach (var (a, b) in touching.Where(p => !now.Contains(p)).ToList())
                if (!a.destroyed && !b.destroyed && a.gameObject.activeInHierarchy && b.gameObject.activeInHierarchy)
                    Touch(a, b, "OnTriggerExit");
            touching.Clear();
            touching.UnionWith(now);
        }

        static bool Emitting(Collider c)
        {
            var ps = c.gameObject.GetComponent<ParticleSystem>();
            return ps != null && ps.isPlaying;
        }

        // Trigger messages reach disabled behaviours too, as in Unity.
        static void Touch(Collider a, Collider b, string message)
        {
            foreach (var m in a.gameObject.components.OfType<MonoBehaviour>().ToList()) Call(m, message, new object[] { b });
            foreach (var m in b.gameObject.components.OfType<MonoBehaviour>().ToList()) Call(m, message, new object[] { a });
        }
    }
}
