// Stand-in for Unity's player loop. Not Unity's API: the host's few calls to start the game, point and run frames.
// A frame: Awake and Start of scripts newly shown, 2D trigger exit and stay, Update, coroutines, Invoke,
// then a level load asked for during the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float frameTime = 1f / 60;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<(MonoBehaviour target, string method, double at)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();
        static Action buildScene;
        static int frame;
        internal static bool loadPending;

        internal static double time => frame * (double)frameTime;

        // Starts the game as on a new install: nothing kept, nothing saved, then the scene that buildScene makes.
        public static void Boot(Action buildScene)
        {
            objects.ForEach(o => o.kept = false);
            PlayerPrefs.DeleteAll();
            frame = 0;
            Engine.buildScene = buildScene;
            Load();
        }

        public static void Pointer(float x, float y) => Input.mousePosition = new Vector3(x, y, 0);

        public static void Run(float seconds)
        {
            for (var i = 0; i < Math.Round(seconds / frameTime); i++) Frame();
        }

        public static void Frame()
        {
            frame++;
            behaviours.ToList().ForEach(b => Begin(b, true));
            Triggers();
            foreach (var behaviour in behaviours.ToList())
                if (behaviour.isActiveAndEnabled) Send(behaviour, "Update");
            foreach (var coroutine in coroutines.ToList())
            {
                if (!coroutine.owner.gameObject.activeInHierarchy) coroutines.Remove(coroutine);
                else if (frame > coroutine.frame && time >= coroutine.resumeAt - 1e-6) Step(coroutine);
            }
            foreach (var due in invokes.Where(i => time >= i.at - 1e-6).ToList())
            {
                invokes.Remove(due);
                Send(due.target, due.method);
            }
            if (loadPending) Load();
        }

        static void Load()
        {
            loadPending = false;
            foreach (var gameObject in objects.Where(o => !Kept(o)).ToList())
            {
                objects.Remove(gameObject);
                gameObject.destroyed = true;
                gameObject.components.ForEach(c => c.destroyed = true);
            }
            behaviours.RemoveAll(b => b.destroyed);
            coroutines.RemoveAll(c => c.owner.destroyed);
            invokes.RemoveAll(i => i.target.destroyed);
            touching.RemoveWhere(pair => pair.Item1.destroyed || pair.Item2.destroyed);
            var loaded = behaviours.Count;
            buildScene();
            Console.WriteLine("-- scene Gameplay loaded");
            var fresh = behaviours.Skip(loaded).ToList();
            fresh.ForEach(b => Begin(b, false));
            fresh.ForEach(b => Begin(b, true));
        }

        static bool Kept(GameObject gameObject)
        {
            var parent = gameObject.transform.parent;
            return gameObject.kept || (parent != null && Kept(parent.gameObject));
        }

        static void Begin(MonoBehaviour behaviour, bool start)
        {
            if (!behaviour.gameObject.activeInHierarchy) return;
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            if (start && behaviour.enabled && !behaviour.started)
            {
                behaviour.started = true;
                Send(behaviour, "Start");
            }
        }

        // Calls the script's own method of that name, private or public, where it has one.
        internal static object Send(MonoBehaviour target, string methodName, params object[] args)
        {
            var method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        static void Step(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                coroutines.Remove(coroutine);
                return;
            }
            coroutine.frame = frame;
            // In Unity, yielding a Coroutine or WaitForEndOfFrame waits for it; here anything but
            // WaitForSeconds simply resumes next frame.
            coroutine.resumeAt = time + ((coroutine.routine.Current as WaitForSeconds)?.seconds ?? 0);
        }

        /// <summary>
        /// Unity sends OnTriggerEnter2D on a pair's first overlapping frame and needs a Rigidbody2D
        /// and a collider marked as a trigger; here every pair of enabled box colliders gets only
        /// Stay, from the first frame on, and Exit.
        /// </summary>
        static void Triggers()
        {
            var colliders = Object.FindObjectsOfType<BoxCollider2D>(false).Where(c => c.enabled).ToList();
            var now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
            for (var i = 0; i < colliders.Count; i++)
                for (var j = i + 1; j < colliders.Count; j++)
                    if (Overlap(colliders[i], colliders[j])) now.Add((colliders[i], colliders[j]));
            foreach (var (a, b) in touching.Except(now))
            {
                Tell(a, "OnTriggerExit2D", b);
                Tell(b, "OnTriggerExit2D", a);
            }
            foreach (var (a, b) in now)
            {
                Tell(a, "OnTriggerStay2D", b);
                Tell(b, "OnTriggerStay2D", a);
            }
            touching = now;
        }

        /// <summary>
        /// Unity scales a box collider by its transform and honours its offset and rotation; here
        /// only size and position are compared.
        /// </summary>
        static bool Overlap(BoxCollider2D a, BoxCollider2D b)
        {
            Vector3 p = a.transform.position, q = b.transform.position;
            return Math.Abs(p.x - q.x) < (a.size.x + b.size.x) / 2 && Math.Abs(p.y - q.y) < (a.size.y + b.size.y) / 2;
        }

        static void Tell(Collider2D collider, string message, Collider2D other)
        {
            foreach (var behaviour in collider.gameObject.components.OfType<MonoBehaviour>().ToList()) Send(behaviour, message, other);
        }
    }
}
