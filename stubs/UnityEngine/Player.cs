// Stand-in for Unity's engine (namespace UnityEngine): the player loop, coroutines, input, screen,
// scene loads, stored preferences and ray casts, written from the callers in src/. Not the
// engine's code. The host (example/, tests/) builds the objects, sets the input and steps frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Player
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Camera> cameras = new List<Camera>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static float time;
        internal static int frame;
        static bool mouseWasDown;

        /// <summary>Runs one frame of the player loop, with frame time advanced by the given seconds.</summary>
        public static void Frame(float seconds)
        {
            time += seconds;
            frame++;
            foreach (MonoBehaviour behaviour in Standing().Where(b => !b.started))
            {
                behaviour.started = true;
                if (behaviour.Call("Start") is IEnumerator routine) behaviour.StartCoroutine(routine);
            }
            bool mouseDown = Input.GetMouseButton(0);
            if (mouseDown && !mouseWasDown) MouseDown(Input.mousePosition);
            mouseWasDown = mouseDown;
            foreach (MonoBehaviour behaviour in Standing().Where(b => b.started)) behaviour.Call("Update");
            foreach (Coroutine coroutine in coroutines.ToArray())
                if (!coroutine.done && coroutine.Ready()) coroutine.Step();
            coroutines.RemoveAll(c => c.done);
            foreach (Camera camera in cameras.ToArray())
                foreach (MonoBehaviour behaviour in camera.gameObject.components.OfType<MonoBehaviour>().ToArray())
                    behaviour.Call("OnPreCull");
            if (Application.pendingLevel != null)
            {
                DestroyAll();
                Application.loadedLevelName = Application.pendingLevel;
                Application.pendingLevel = null;
            }
        }

        /// <summary>Destroys every object and clears input, time, a pending load, the level name, the quit flag and the last URL.</summary>
        public static void Reset()
        {
            DestroyAll();
            Input.Clear();
            time = 0;
            frame = 0;
            mouseWasDown = false;
            Application.pendingLevel = null;
            Application.loadedLevelName = null;
            Application.hasQuit = false;
            Application.lastOpenedURL = null;
        }

        static MonoBehaviour[] Standing() => behaviours.ToArray();

        /// <summary>OnMouseDown goes to the scripts of the object under the pointer: its texture holds it, or its collider is hit first.</summary>
        static void MouseDown(Vector3 pointer)
        {
            GameObject hitObject = null;
            if (Camera.main != null && Physics.Raycast(Camera.main.ScreenPointToRay(pointer), out RaycastHit hit, Mathf.Infinity))
                hitObject = hit.collider.gameObject;
            foreach (MonoBehaviour behaviour in Standing())
            {
                GUITexture texture = behaviour.guiTexture;
                if (behaviour.gameObject == hitObject || (texture != null && texture.HitTest(pointer))) behaviour.Call("OnMouseDown");
            }
        }

        static void DestroyAll()
        {
            objects.Clear();
            behaviours.Clear();
            cameras.Clear();
            coroutines.Clear();
        }
    }

    public sealed class Coroutine
    {
        readonly IEnumerator routine;
        object waitingFor;
        float yieldedAt;
        int yieldedInFrame;
        internal bool done;

        internal Coroutine(IEnumerator routine) { this.routine = routine; }

        /// <summary>Runs the routine to its next yield.</summary>
        internal void Step()
        {
            if (!routine.MoveNext())
            {
                done = true;
                return;
            }
            waitingFor = routine.Current;
            yieldedAt = Player.time;
            yieldedInFrame = Player.frame;
        }

        internal bool Ready()
        {
            if (Player.frame == yieldedInFrame) return false;
            if (waitingFor is WaitForSeconds wait) return Player.time - yieldedAt >= wait.seconds;
            if (waitingFor is Coroutine inner) return inner.done;
            return true;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Application
    {
        internal static string pendingLevel;

        public static string loadedLevelName { get; internal set; }
        public static bool hasQuit { get; internal set; }
        public static string lastOpenedURL { get; internal set; }

        /// <summary>Takes effect at the end of the frame; the last name asked for wins.</summary>
        public static void LoadLevel(string name) => pendingLevel = name;

        public static void Quit() => hasQuit = true;

        /// <summary>There is no browser: the URL is printed and kept.</summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine(url);
            lastOpenedURL = url;
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    /// <summary>The host sets the mouse, touches and keys; the scripts read them.</summary>
    public static class Input
    {
        static bool mouseHeld;
        static Vector3 mouse;
        static Touch[] touches = new Touch[0];
        static readonly HashSet<string> keys = new HashSet<string>();

        public static void SetMouse(bool held, Vector3 position) { mouseHeld = held; mouse = position; }
        public static void SetTouches(params Touch[] touches) => Input.touches = touches;

        public static void SetKey(string name, bool held)
        {
            if (held) keys.Add(name);
            else keys.Remove(name);
        }

        internal static void Clear()
        {
            SetMouse(false, new Vector3(0, 0, 0));
            SetTouches();
            keys.Clear();
        }

        /// <summary>As on a phone, a first touch that is down also counts as mouse button 0.</summary>
        static bool TouchDown => touches.Length > 0 && touches[0].phase != TouchPhase.Ended && touches[0].phase != TouchPhase.Canceled;

        public static bool GetMouseButton(int button) => button == 0 && (mouseHeld || TouchDown);
        public static Vector3 mousePosition => TouchDown ? touches[0].position : mouse;
        public static bool GetKey(string name) => keys.Contains(name);
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 752;
        /// <summary>0 when unknown.</summary>
        public static float dpi { get; set; }
    }

    /// <summary>Kept in a plain text file beside the program, one key=value a line, so that a choice lasts to the next run.</summary>
    public static class PlayerPrefs
    {
        static readonly string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static Dictionary<string, int> stored;

        static Dictionary<string, int> Stored => stored ??= File.Exists(path)
            ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static bool HasKey(string key) => Stored.ContainsKey(key);
        public static int GetInt(string key) => Stored.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            Stored[key] = value;
            Save();
        }

        public static void DeleteAll()
        {
            Stored.Clear();
            Save();
        }

        static void Save() => File.WriteAllLines(path, Stored.Select(p => p.Key + "=" + p.Value));
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>min included, max excluded.</summary>
        public static int Range(int min, int max) => source.Next(min, max);
    }

    public struct Ray
    {
        internal readonly Vector3 origin, direction;

        internal Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public static class Physics
    {
        /// <summary>The nearest box collider that the ray meets within maxDistance; boxes are axis-aligned.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            hit = default;
            float nearest = maxDistance;
            foreach (BoxCollider box in Player.objects.SelectMany(o => o.components.OfType<BoxCollider>()))
            {
                Vector3 center = box.transform.position + box.center, half = box.size * 0.5f;
                if (Enters(ray, center - half, center + half, out float distance) && distance <= nearest)
                {
                    nearest = distance;
                    hit.collider = box;
                }
            }
            return hit.collider != null;
        }

        /// <summary>The slab test: where the ray enters the box, if it meets it.</summary>
        static bool Enters(Ray ray, Vector3 min, Vector3 max, out float distance)
        {
            float enter = 0, leave = float.PositiveInfinity;
            for (int axis = 0; axis < 3; axis++)
            {
                float origin = ray.origin[axis], direction = ray.direction[axis];
                if (direction == 0)
                {
                    distance = 0;
                    if (origin < min[axis] || origin > max[axis]) return false;
                    continue;
                }
                float a = (min[axis] - origin) / direction, b = (max[axis] - origin) / direction;
                enter = Math.Max(enter, Math.Min(a, b));
                leave = Math.Min(leave, Math.Max(a, b));
            }
            distance = enter;
            return enter <= leave;
        }
    }
}
