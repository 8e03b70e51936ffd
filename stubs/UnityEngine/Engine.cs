// Stand-in for the Unity engine's player loop: the loaded scene and its frames (Awake, Start,
// FixedUpdate, the physics step and its trigger messages, Update, Invoke and Destroy timers,
// animation, OnDestroy), and Instantiate's copies. Not an engine API: the host (the example)
// hands it the scene builders, presses keys and runs the frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Seconds in one frame: 50 frames are one second of game time.</summary>
        public const float frameTime = 0.02f;

        /// <summary>The scene builders by build index; each makes its scene's objects.</summary>
        public static Action[] scenes;

        /// <summary>Set by Application.Quit: the host stops.</summary>
        public static bool quit;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly List<GameObject> doomed = new List<GameObject>();
        static HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static bool loading;
        static int levelToLoad = -1;
        static double time;

        class Timer
        {
            public double due;
            public MonoBehaviour owner;
            public Action action;
        }

        /// <summary>The objects without a parent, in the order they were made.</summary>
        public static IEnumerable<GameObject> roots
        {
            get { return objects.Where(o => o.transform.parent == null); }
        }

        /// <summary>Replaces the scene by scene index: its objects are made, then the active ones wake.</summary>
        public static void Load(int index)
        {
            foreach (GameObject o in objects) Unmake(o);
            objects.Clear();
            timers.Clear();
            doomed.Clear();
            contacts.Clear();
            loading = true;
            scenes[index]();
            loading = false;
            foreach (GameObject o in objects.ToArray()) Wake(o);
        }

        internal static void LoadLater(int index)
        {
            levelToLoad = index;
        }

        /// <summary>Holds the key down for the next frame.</summary>
        public static void Press(KeyCode key)
        {
            Input.down.Add(key);
        }

        /// <summary>One frame: Start where due, FixedUpdate and physics unless time is stopped, Update, timers, animation.</summary>
        public static void Frame()
        {
            if (levelToLoad >= 0)
            {
                int index = levelToLoad;
                levelToLoad = -1;
                Load(index);
            }
            foreach (MonoBehaviour b in Running<MonoBehaviour>())
            {
                if (b.started || !b.gameObject.activeInHierarchy) continue;
                b.started = true;
                Send(b, "Start");
            }
            if (Time.timeScale > 0)
            {
                Broadcast("FixedUpdate");
                Step();
            }
            Broadcast("Update");
            float scaled = frameTime * Time.timeScale;
            time += scaled;
            RunTimers();
            foreach (Animator animator in Running<Animator>()) animator.Play(scaled);
            foreach (GameObject o in doomed)
            {
                Unmake(o);
                o.transform.parent = null;
            }
            doomed.Clear();
            objects.RemoveAll(o => o.destroyed);
            Input.down.Clear();
        }

        /// <summary>Awake, once, for each component of an active object and its active children.</summary>
        internal static void Wake(GameObject o)
        {
            if (loading || !o.activeInHierarchy) return;
            foreach (MonoBehaviour b in o.GetComponents<MonoBehaviour>())
            {
                if (b.awoken) continue;
                b.awoken = true;
                Send(b, "Awake");
            }
            foreach (Transform child in o.transform) Wake(child.gameObject);
        }

        internal static void Invoke(MonoBehaviour b, string methodName, float delay)
        {
            Later(delay, b, () =>
            {
                if (!Send(b, methodName)) Debug.Log("Trying to Invoke method: " + b.GetType().Name + "." + methodName + " couldn't be called.");
            });
        }

        internal static void Destroy(GameObject o, float delay)
        {
            if (delay <= 0) doomed.Add(o);
            else Later(delay, null, () => doomed.Add(o));
        }

        /// <summary>Copies the object with its children and components; references inside the copy point to the copy.</summary>
        internal static GameObject Copy(GameObject original, Vector3 position, Quaternion rotation)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = Clone(original, null, map);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component component in map.Values.OfType<Component>())
                for (Type t = component.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (field.GetValue(component) is Object value && map.TryGetValue(value, out Object target)) field.SetValue(component, target);
            Wake(copy);
            return copy;
        }

        static GameObject Clone(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(original.name) { tag = original.tag, active = original.active };
            Transform from = original.transform, to = copy.transform;
            to.parent = parent;
            to.localPosition = from.localPosition;
            to.localScale = from.localScale;
            to.rotation = from.rotation;
            map[original] = copy;
            map[from] = to;
            foreach (Component component in original.components)
            {
                if (component == from) continue;
                Component k = component.Copy();
                k.gameObject = copy;
                copy.components.Add(k);
                map[component] = k;
            }
            foreach (Transform child in from) Clone(child.gameObject, to, map);
            return copy;
        }

        static void Later(float delay, MonoBehaviour owner, Action action)
        {
            timers.Add(new Timer { due = time + delay, owner = owner, action = action });
        }

        /// <summary>Runs the timers that are due, earliest first; a destroyed object's are dropped.</summary>
        static void RunTimers()
        {
            while (true)
            {
                Timer next = null;
                foreach (Timer t in timers)
                    if (t.due <= time + 1e-6 && (next == null || t.due < next.due)) next = t;
                if (next == null) return;
                timers.Remove(next);
                if (next.owner == null || !next.owner.destroyed) next.action();
            }
        }

        /// <summary>Moves the bodies, then tells both objects of each pair of boxes that meet, stay together or part.</summary>
        static void Step()
        {
            foreach (Rigidbody2D body in Running<Rigidbody2D>())
                body.transform.position = body.transform.position + new Vector3(body.velocity.x * frameTime, body.velocity.y * frameTime);
            List<Collider2D> boxes = Running<Collider2D>();
            List<(Collider2D, Collider2D)> touching = new List<(Collider2D, Collider2D)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                    if (boxes[i].Overlaps(boxes[j])) touching.Add((boxes[i], boxes[j]));
            HashSet<(Collider2D, Collider2D)> before = contacts;
            contacts = new HashSet<(Collider2D, Collider2D)>(touching);
            foreach ((Collider2D a, Collider2D b) in touching)
                Tell(a, b, before.Contains((a, b)) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
            foreach ((Collider2D a, Collider2D b) in before)
                if (!contacts.Contains((a, b))) Tell(a, b, "OnTriggerExit2D");
        }

        static void Tell(Collider2D a, Collider2D b, string message)
        {
            if (!a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy) return;
            foreach (MonoBehaviour script in a.gameObject.GetComponents<MonoBehaviour>()) Send(script, message, b);
            if (!a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy) return;
            foreach (MonoBehaviour script in b.gameObject.GetComponents<MonoBehaviour>()) Send(script, message, a);
        }

        static void Broadcast(string message)
        {
            foreach (MonoBehaviour b in Running<MonoBehaviour>())
                if (b.gameObject.activeInHierarchy) Send(b, message);
        }

        static List<T> Running<T>() where T : Component
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToList();
        }

        /// <summary>Calls the message by name, private or public; false if the script has none. A throw is logged, as the engine does.</summary>
        internal static bool Send(MonoBehaviour b, string message, params object[] args)
        {
            if (!methods.TryGetValue((b.GetType(), message), out MethodInfo method))
                methods[(b.GetType(), message)] = method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return false;
            try
            {
                method.Invoke(b, method.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException.GetType().Name + " in " + b.GetType().Name + "." + message + ": " + e.InnerException.Message);
            }
            return true;
        }

        /// <summary>Marks the object and its children destroyed; OnDestroy, once, for each script that woke.</summary>
        static void Unmake(GameObject o)
        {
            if (o.destroyed) return;
            o.destroyed = true;
            foreach (Component component in o.components)
            {
                component.destroyed = true;
                if (component is MonoBehaviour b && b.awoken) Send(b, "OnDestroy");
            }
            foreach (Transform child in o.transform) Unmake(child.gameObject);
        }
    }
}
