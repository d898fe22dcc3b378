// Plain stand-in for the Unity engine, and not the engine's API: the host's driver. The host (the
// example and the tests) builds scenes in code, plays frames with Frame and moves the pointer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineHost
    {
        class Timed
        {
            public MonoBehaviour owner;
            public float at;
            public int frame;
            public Action run;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        static readonly List<Timed> timed = new List<Timed>();
        static readonly Dictionary<(Type, string, int), MethodInfo> messages = new Dictionary<(Type, string, int), MethodInfo>();
        static HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();
        static bool pressed, released;
        static int frameCount;

        // The scenes of the build, by build index.
        public static List<string> ScenesInBuild { get; } = new List<string>();

        // Plays one frame that lasts seconds of real time.
        public static void Frame(float seconds)
        {
            frameCount++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Input.down = pressed;
            Input.up = released;
            pressed = released = false;

            bool starting = true;
            while (starting)
            {
                starting = false;
                foreach (MonoBehaviour script in Scripts().Where(s => !s.started && s.gameObject.activeInHierarchy))
                {
                    script.started = starting = true;
                    Send(script, "Start");
                }
            }
            Contacts();
            // Only Start and Update are sent each frame; this stub never calls Awake, OnEnable,
            // FixedUpdate or LateUpdate, which Unity does.
            foreach (MonoBehaviour script in Scripts().Where(s => s.started && s.gameObject.activeInHierarchy))
                Send(script, "Update");
            foreach (Timed due in timed.Where(t => t.frame < frameCount && t.at <= Time.time).ToList())
            {
                timed.Remove(due);
                if (due.owner)
                    due.run();
            }

            foreach (Object obj in destroyQueue.ToList())
                DestroyNow(obj);
            destroyQueue.Clear();
            SceneManager.FinishLoad();
            Input.down = Input.up = false;
        }

        public static void PointerDown(Vector3 position)
        {
            Input.mousePosition = position;
            pressed = true;
        }

        public static void PointerMove(Vector3 position)
        {
            Input.mousePosition = position;
        }

        public static void PointerUp()
        {
            released = true;
        }

        // A fresh start: no objects, no active scene, time 0, and saved values read anew.
        public static void Reset()
        {
            Clear();
            SceneManager.Reset();
            Time.time = Time.deltaTime = 0;
            Time.timeScale = 1;
            Input.mousePosition = new Vector3();
            pressed = released = Input.down = Input.up = false;
            PlayerPrefs.Forget();
        }

        internal static void Clear()
        {
            foreach (GameObject obj in objects.ToList())
                DestroyNow(obj);
            destroyQueue.Clear();
            timed.Clear();
            touching.Clear();
        }

        internal static List<MonoBehaviour> Scripts()
        {
            return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        // Calls the script's method of that name, of any access, also from a base class. An
        // exception is written to standard error and the frame goes on.
        internal static void Send(MonoBehaviour script, string message, params object[] args)
        {
            if (!messages.TryGetValue((script.GetType(), message, args.Length), out MethodInfo method))
            {
                for (Type type = script.GetType(); method == null && type != typeof(MonoBehaviour); type = type.BaseType)
                    method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
                messages[(script.GetType(), message, args.Length)] = method;
            }
            try
            {
                method?.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                Report(script, e.InnerException);
            }
        }

        static void Report(MonoBehaviour script, Exception e)
        {
            Console.Error.WriteLine(script.GetType().Name + " (" + script.name + "): " + e.GetType().Name + ": " + e.Message);
        }

        internal static void After(MonoBehaviour owner, float seconds, Action run)
        {
            timed.Add(new Timed { owner = owner, at = Time.time + seconds, frame = frameCount, run = run });
        }

        // Runs a coroutine to its next yield: WaitForSeconds waits that long, anything else a frame.
        internal static void Step(MonoBehaviour owner, IEnumerator routine)
        {
            try
            {
                if (!routine.MoveNext())
                    return;
            }
            catch (Exception e)
            {
                Report(owner, e);
                return;
            }
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            After(owner, wait == null ? 0 : wait.seconds, () => Step(owner, routine));
        }

        // Two active boxes that overlap each get OnCollisionStay2D; once they no longer do, each
        // gets OnCollisionExit2D.
        static void Contacts()
        {
            // No Rigidbody2D is needed here and OnCollisionEnter2D is never sent; Unity sends
            // contact messages only when a Rigidbody2D takes part, and sends OnCollisionEnter2D
            // when a contact begins.
            List<BoxCollider2D> boxes = objects.Where(o => o.activeInHierarchy)
                .SelectMany(o => o.components.OfType<BoxCollider2D>()).ToList();
            HashSet<(BoxCollider2D, BoxCollider2D)> now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                    if (Overlap(boxes[i], boxes[j]))
                        now.Add((boxes[i], boxes[j]));
            foreach ((BoxCollider2D a, BoxCollider2D b) in now)
            {
                Tell(a, b, "OnCollisionStay2D");
                Tell(b, a, "OnCollisionStay2D");
            }
            foreach ((BoxCollider2D a, BoxCollider2D b) in touching.Where(pair => !now.Contains(pair)))
            {
                Tell(a, b, "OnCollisionExit2D");
                Tell(b, a, "OnCollisionExit2D");
            }
            touching = now;
        }

        static bool Overlap(BoxCollider2D a, BoxCollider2D b)
        {
            Vector3 p = a.transform.position, q = b.transform.position;
            return Math.Abs(p.x - q.x) * 2 < a.size.x + b.size.x && Math.Abs(p.y - q.y) * 2 < a.size.y + b.size.y;
        }

        static void Tell(BoxCollider2D to, BoxCollider2D other, string message)
        {
            if (!to)
                return;
            foreach (MonoBehaviour script in to.gameObject.components.OfType<MonoBehaviour>().ToList())
                Send(script, message, new Collision2D(other));
        }

        static void DestroyNow(Object obj)
        {
            // Destroying here sends no OnDisable or OnDestroy, which Unity calls on the destroyed
            // scripts.
            obj.destroyed = true;
            if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
                return;
            }
            GameObject gameObject = (GameObject)obj;
            objects.Remove(gameObject);
            foreach (Component part in gameObject.components)
                part.destroyed = true;
            foreach (Transform child in gameObject.transform.children.ToList())
                DestroyNow(child.gameObject);
            gameObject.transform.parent = null;
        }
    }
}
