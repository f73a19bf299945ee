// Stand-in for the Unity engine: the frame loop, coroutines, time, scene loading, input and the log.
// Host is not Unity's: it is how the host program (example/) hands in its scene list and scene builder and runs frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Host
    {
        public const float frameTime = 0.02f;

        public static List<string> scenes = new List<string>();
        public static Action<string> buildScene;
        public static int frameCount;

        internal static List<GameObject> live = new List<GameObject>();
        internal static List<MonoBehaviour> starting = new List<MonoBehaviour>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static List<Object> destroyQueue = new List<Object>();
        internal static int levelToLoad = -1;
        // Game time not yet run as physics steps.
        static double fixedClock;
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        // Every object in the scene, active or not.
        public static IEnumerable<GameObject> objects { get { return live; } }

        // A fresh start, as a new run of the game: no objects, time at zero, no saved preferences.
        public static void Reset()
        {
            foreach (GameObject g in live)
            {
                g.destroyed = true;
            }
            live.Clear();
            starting.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            levelToLoad = -1;
            frameCount = 0;
            fixedClock = 0;
            Time.fixedDeltaTime = frameTime;
            Time.time = Time.realtimeSinceStartup = 0;
            Time.timeScale = 1;
            AudioListener.volume = 1;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            Input.Clear();
            Input.mousePosition = Vector3.zero;
            PlayerPrefs.Clear();
        }

        // Loads a scene now, as the game does at launch.
        public static void Open(string scene)
        {
            Application.LoadLevel(scene);
            LoadPendingLevel();
        }

        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / frameTime); i > 0; i--)
            {
                Frame();
            }
        }

        // Holds a key down for that long, one frame at least; it goes down on the first.
        public static void PressKey(KeyCode key, float seconds)
        {
            Input.down = key;
            for (int i = Math.Max(1, (int)Math.Round(seconds / frameTime)); i > 0; i--)
            {
                Input.key = key;
                Frame();
            }
        }

        public static void Touch(Vector2 position)
        {
            Input.touch = new Touch { phase = TouchPhase.Began, position = position };
            // As on a touch screen, the mouse position follows the touch and stays there.
            Input.mousePosition = position;
            Frame();
        }

        public static void Frame()
        {
            frameCount++;
            Time.time += Time.deltaTime;
            // This clock moves by a fixed step per frame, unlike Unity's, which follows wall time.
            Time.realtimeSinceStartup += frameTime;
            if (WWW.inFlight > 0)
            {
                Thread.Sleep((int)(frameTime * 1000));
            }
            List<MonoBehaviour> ready = starting.Where(s => s && s.gameObject.activeSelf).ToList();
            foreach (MonoBehaviour script in ready.Where(s => !s.awoken))
            {
                script.awoken = true;
                Send(script, "Awake", null);
            }
            foreach (MonoBehaviour script in ready.Where(s => s.enabled))
            {
                starting.Remove(script);
                script.started = true;
                Send(script, "Start", null);
            }
            // As many physics steps as the frame's game time holds: none while timeScale is 0.
            for (fixedClock += Time.deltaTime; fixedClock >= Time.fixedDeltaTime; fixedClock -= Time.fixedDeltaTime)
            {
                Time.inFixedStep = true;
                SendAll("FixedUpdate");
                Time.inFixedStep = false;
            }
            SendAll("Update");
            foreach (Coroutine c in coroutines.ToList())
            {
                // Only a destroyed owner ends a coroutine here, unlike Unity, which also stops
                // coroutines when the owner's object is deactivated.
                if (!c.owner)
                {
                    c.done = true;
                }
                else if (!c.done && c.ready)
                {
                    c.Step();
                }
            }
            coroutines.RemoveAll(c => c.done);
            foreach (Object obj in destroyQueue.ToList())
            {
                DestroyNow(obj);
            }
            destroyQueue.Clear();
            Input.Clear();
            LoadPendingLevel();
        }

        static void SendAll(string message)
        {
            foreach (MonoBehaviour script in live.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>().ToList()))
            {
                if (script.started)
                {
                    Send(script, message, null);
                }
            }
        }

        // Calls a message method found by name, private ones too, on an enabled script of an active object.
        internal static void Send(MonoBehaviour script, string message, object value)
        {
            if (!script || !script.enabled || !script.gameObject.activeSelf)
            {
                return;
            }
            MethodInfo method;
            if (!messages.TryGetValue((script.GetType(), message), out method))
            {
                method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                messages[(script.GetType(), message)] = method;
            }
            try
            {
                method?.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }

        static void DestroyNow(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject)
            {
                live.Remove((GameObject)obj);
                foreach (GameObject child in live.Where(g => g.transform.parent == ((GameObject)obj).transform).ToList())
                {
                    DestroyNow(child);
                }
            }
            else if (obj is Component)
            {
                ((Component)obj).gameObject.components.Remove((Component)obj);
            }
        }

        internal static void DestroyScene()
        {
            foreach (GameObject g in live.Where(g => !Kept(g)).ToList())
            {
                DestroyNow(g);
            }
        }

        // DontDestroyOnLoad keeps a root with all its children.
        static bool Kept(GameObject g)
        {
            return g.kept || (g.transform.parent != null && Kept(g.transform.parent.gameObject));
        }

        static void LoadPendingLevel()
        {
            if (levelToLoad < 0)
            {
                return;
            }
            int level = levelToLoad;
            levelToLoad = -1;
            DestroyScene();
            Application.loadedLevel = level;
            Application.loadedLevelName = scenes[level];
            buildScene(scenes[level]);
        }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        internal bool done;
        object waitFor;
        int yieldFrame;
        float resumeTime;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal bool ready
        {
            get
            {
                if (waitFor is WaitForSeconds) return Time.time >= resumeTime;
                if (waitFor is Coroutine) return ((Coroutine)waitFor).done;
                if (waitFor is WWW) return ((WWW)waitFor).isDone;
                return Host.frameCount > yieldFrame;
            }
        }

        internal void Step()
        {
            try
            {
                done |= !routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.Log(e);
                done = true;
            }
            waitFor = done ? null : routine.Current;
            yieldFrame = Host.frameCount;
            if (waitFor is WaitForSeconds)
            {
                resumeTime = Time.time + ((WaitForSeconds)waitFor).seconds;
            }
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1;
        public static float fixedDeltaTime { get; set; } = Host.frameTime;
        internal static bool inFixedStep;
        // In FixedUpdate, the physics step.
        public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : Host.frameTime * timeScale; } }
        public static float time { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName { get; internal set; }
        /// <summary>
        /// This can be set here, so Reset can restore it, unlike Unity, where it is read-only.
        /// </summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        // Loads at the end of the frame: every object not kept is destroyed, then the host builds the scene.
        public static void LoadLevel(int index)
        {
            if (index < 0 || index >= Host.scenes.Count)
            {
                Debug.Log("Scene with build index " + index + " couldn't be loaded: it is not in the build settings.");
                return;
            }
            Host.levelToLoad = index;
        }

        public static void LoadLevel(string name) { LoadLevel(Host.scenes.IndexOf(name)); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    /// <summary>
    /// Only these two keys exist, unlike Unity's full key set, so a key command naming any other
    /// key fails to parse.
    /// </summary>
    public enum KeyCode { None = 0, Escape = 27 }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input
    {
        internal static KeyCode key;
        internal static KeyCode down;
        internal static Touch? touch;

        public static bool multiTouchEnabled { get; set; } = true;
        public static Vector3 mousePosition { get; set; }
        public static int touchCount { get { return touch.HasValue ? 1 : 0; } }

        public static bool GetKey(KeyCode code) { return code != KeyCode.None && key == code; }

        public static bool GetKeyDown(KeyCode code) { return code != KeyCode.None && down == code; }

        /// <summary>
        /// The index is ignored and the one touch is returned for any index, unlike Unity, which
        /// throws for an index past touchCount.
        /// </summary>
        public static Touch GetTouch(int index) { return touch.Value; }

        internal static void Clear()
        {
            key = down = KeyCode.None;
            touch = null;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Destroys that scene's objects if it is the one loaded.
        public static bool UnloadScene(string sceneName)
        {
            if (sceneName != Application.loadedLevelName)
            {
                return false;
            }
            Host.DestroyScene();
            return true;
        }
    }
}
