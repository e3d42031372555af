// Stand-in for the Unity engine: the host's side of it. It runs the scripts' lifecycle, their
// coroutines and invokes on a clock of its own (no real waiting), loads scenes at the end of a
// frame and hands the scripts a player's keys, taps, touches and drags. See README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Game time of one frame, in seconds.</summary>
        public const float Step = 0.02f;
        /// <summary>Game time an asynchronous scene load takes, in seconds.</summary>
        public const float AsyncLoad = 0.1f;

        public static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>Called as each scene loads, to give it what its scene file would hold.</summary>
        public static Action<Scene> Loaded;
        public static bool Quit;

        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static readonly Queue<(int index, double at)> loads = new Queue<(int index, double at)>();
        internal static int pending = -1;
        internal static Scene scene;

        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Routine> invokes = new List<Routine>();
        static long frame;

        internal static double time => frame * (double)Step;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public string method;
            public double at;
            public long after;
        }

        public static void Reset()
        {
            foreach (GameObject o in objects.ToArray())
            {
                Object.Destroy(o);
            }
            routines.Clear();
            invokes.Clear();
            keys.Clear();
            held.Clear();
            loads.Clear();
            pending = -1;
            frame = 0;
            Quit = false;
            Loaded = null;
        }

        /// <summary>Loads the scene of that name, or scene 0 for null, at once.</summary>
        public static void Open(string sceneName)
        {
            if (sceneName == null)
            {
                SceneManager.LoadScene(0);
            }
            else
            {
                SceneManager.LoadScene(sceneName);
            }
            if (pending >= 0)
            {
                LoadPending();
            }
        }

        /// <summary>Runs frames for that span of game time, or until the game quits.</summary>
        public static void Run(float seconds)
        {
            for (long n = (long)Math.Round(seconds / Step); n > 0 && !Quit; n--)
            {
                Frame(null);
            }
        }

        /// <summary>One frame with the key down.</summary>
        public static void Key(KeyCode key)
        {
            keys.Add(key);
            Frame(null);
        }

        /// <summary>The key goes down and is held for that span of game time.</summary>
        public static void Hold(KeyCode key, float seconds)
        {
            held.Add(key);
            Key(key);
            Run(seconds - Step);
            held.Remove(key);
        }

        /// <summary>One frame in which the player's action is handed to the scripts.</summary>
        public static void Act(Action action) => Frame(action);

        public static void Trigger(GameObject obj, GameObject other)
        {
            Act(() =>
            {
                if (obj.GetComponent<BoxCollider>().enabled && other.GetComponent<BoxCollider>().enabled)
                {
                    Message(obj, "OnTriggerEnter", other.GetComponent<BoxCollider>());
                }
                else
                {
                    Debug.Log("no contact: a collider of " + obj.name + " or " + other.name + " is off");
                }
            });
        }

        /// <summary>Mouse down on the object, a drag to the point, mouse up.</summary>
        public static void Drag(GameObject obj, Vector3 to)
        {
            Act(() =>
            {
                if (!obj.GetComponent<BoxCollider>().enabled)
                {
                    Debug.Log("the collider of " + obj.name + " is off: the mouse does not reach it");
                    return;
                }
                Input.mousePosition = obj.transform.position;
                Message(obj, "OnMouseDown", null);
                Input.mousePosition = to;
                Message(obj, "OnMouseDrag", null);
                Message(obj, "OnMouseUp", null);
            });
        }

        static void Frame(Action input)
        {
            frame++;
            foreach (MonoBehaviour script in Running())
            {
                if (!script.started)
                {
                    script.started = true;
                    Send(script, "Start", null);
                }
            }
            foreach (MonoBehaviour script in Running())
            {
                if (script.started)
                {
                    Send(script, "Update", null);
                }
            }
            if (input != null)
            {
                Guard(input);
            }
            foreach (Routine call in invokes.ToArray())
            {
                if (time >= call.at - 1e-9)
                {
                    invokes.Remove(call);
                    if (call.owner != null)
                    {
                        Send(call.owner, call.method, null);
                    }
                }
            }
            foreach (Routine routine in routines.ToArray())
            {
                if (routine.owner == null || (frame > routine.after && time >= routine.at - 1e-9 && !Advance(routine)))
                {
                    routines.Remove(routine);
                }
            }
            keys.Clear();
            if (pending < 0 && loads.Count > 0 && time >= loads.Peek().at - 1e-9)
            {
                pending = loads.Dequeue().index;
            }
            if (pending >= 0)
            {
                LoadPending();
            }
        }

        static IEnumerable<MonoBehaviour> Running()
        {
            return objects.ToArray().Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(s => s.enabled && s != null);
        }

        static void LoadPending()
        {
            int index = pending;
            pending = -1;
            foreach (GameObject o in objects.ToArray())
            {
                if (!o.kept)
                {
                    Object.Destroy(o);
                }
            }
            scene = new Scene(SceneManager.names[index], index);
            Loaded?.Invoke(scene);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            if (Advance(routine))
            {
                routines.Add(routine);
            }
        }

        internal static void Invoke(MonoBehaviour owner, string method, float delay)
        {
            invokes.Add(new Routine { owner = owner, method = method, at = time + delay });
        }

        /// <summary>Runs the coroutine to its next yield; false when it has ended.</summary>
        static bool Advance(Routine routine)
        {
            bool more = false;
            Guard(() => more = routine.body.MoveNext());
            if (more)
            {
                routine.at = time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
                routine.after = frame;
            }
            return more;
        }

        /// <summary>Calls the method of that name on each script of the object; false if none has it.</summary>
        internal static bool Message(GameObject obj, string method, object value)
        {
            bool received = false;
            foreach (MonoBehaviour script in obj.GetComponents<MonoBehaviour>())
            {
                received |= Send(script, method, value);
            }
            return received;
        }

        /// <summary>
        /// Calls the method whatever its visibility, and starts it as a coroutine where it returns
        /// IEnumerator.
        /// </summary>
        internal static bool Send(MonoBehaviour script, string method, object value)
        {
            MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null)
            {
                return false;
            }
            ParameterInfo[] parameters = m.GetParameters();
            object[] args = null;
            if (parameters.Length > 0)
            {
                Type type = parameters[0].ParameterType;
                args = new[] { value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type) };
            }
            Guard(() =>
            {
                if (m.Invoke(script, args) is IEnumerator routine)
                {
                    script.StartCoroutine(routine);
                }
            });
            return true;
        }

        /// <summary>As in the engine, a script's exception is printed and the game goes on.</summary>
        static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
        }
    }
}
