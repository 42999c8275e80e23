// Stand-in for Unity's engine (namespace UnityEngine): game objects and the components that src/
// and its host use, written from their callers. Not the engine's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Player.objects.Add(this);
        }

        public Transform transform { get; }
        public AudioSource audio => GetComponent<AudioSource>();
        public Collider collider => GetComponent<Collider>();

        /// <summary>Awake runs at once, as the engine does when a component is added.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is Camera camera) Player.cameras.Add(camera);
            if (component is MonoBehaviour behaviour)
            {
                Player.behaviours.Add(behaviour);
                // Only Awake is sent here, whereas Unity also sends OnEnable right after Awake to
                // a script that is added enabled.
                behaviour.Call("Awake");
            }
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public Component GetComponent(string typeName) => components.Find(c => c.GetType().Name == typeName);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public GUITexture guiTexture => gameObject.GetComponent<GUITexture>();
        public Camera camera => gameObject.GetComponent<Camera>();
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Scripts have no enabled flag in this stub, so every added script gets Start and Update,
        /// whereas Unity skips both for a disabled script.
        /// </summary>
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            Player.coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        /// <summary>Calls the engine message of that name, public or private, if the script has it.</summary>
        internal object Call(string message)
        {
            MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;

        public Vector3 forward
        {
            get => rotation * new Vector3(0, 0, 1);
            set => rotation = Quaternion.Facing(value);
        }
    }

    public class GUITexture : Component
    {
        public Rect pixelInset { get; set; }

        /// <summary>True when the screen point is inside the texture's rectangle on screen.</summary>
        public bool HitTest(Vector3 screenPoint)
        {
            float left = transform.position.x * Screen.width + pixelInset.x;
            float bottom = transform.position.y * Screen.height + pixelInset.y;
            return screenPoint.x >= left && screenPoint.x < left + pixelInset.width
                && screenPoint.y >= bottom && screenPoint.y < bottom + pixelInset.height;
        }
    }

    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = new Vector3(1, 1, 1);
    }

    /// <summary>There is no sound device: playing only sets isPlaying.</summary>
    public class AudioSource : Component
    {
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    /// <summary>
    /// Camera.main here is the first camera added, with no check of the MainCamera tag that Unity
    /// requires, so any camera can serve as main.
    /// </summary>
    public class Camera : Component
    {
        public float fieldOfView = 60, nearClipPlane = 0.3f, farClipPlane = 1000;
        private Matrix4x4? customProjection;

        /// <summary>The first camera created that still stands.</summary>
        public static Camera main => Player.cameras.FirstOrDefault();

        /// <summary>A perspective from the field of view, clip planes and screen, until one is set.</summary>
        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (customProjection.HasValue) return customProjection.Value;
                float f = 1 / (float)Math.Tan(fieldOfView * Math.PI / 360), aspect = (float)Screen.width / Screen.height;
                float near = nearClipPlane, far = farClipPlane;
                return Matrix4x4.FromRows(
                    f / aspect, 0, 0, 0,
                    0, f, 0, 0,
                    0, 0, -(far + near) / (far - near), -2 * far * near / (far - near),
                    0, 0, -1, 0);
            }
            set => customProjection = value;
        }

        /// <summary>World to camera space, where the camera looks down -z along its transform's forward.</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                Quaternion r = transform.rotation;
                Vector3 right = r * new Vector3(1, 0, 0), up = r * new Vector3(0, 1, 0), back = -(r * new Vector3(0, 0, 1));
                Vector3 p = transform.position;
                return Matrix4x4.FromRows(
                    right.x, right.y, right.z, -Vector3.Dot(right, p),
                    up.x, up.y, up.z, -Vector3.Dot(up, p),
                    back.x, back.y, back.z, -Vector3.Dot(back, p),
                    0, 0, 0, 1);
            }
        }

        public Ray ScreenPointToRay(Vector3 screenPoint)
        {
            float x = 2 * screenPoint.x / Screen.width - 1, y = 2 * screenPoint.y / Screen.height - 1;
            Matrix4x4 clipToCamera = projectionMatrix.inverse, cameraToWorld = worldToCameraMatrix.inverse;
            Vector3 near = cameraToWorld.MultiplyPoint(clipToCamera.MultiplyPoint(new Vector3(x, y, -1)));
            Vector3 far = cameraToWorld.MultiplyPoint(clipToCamera.MultiplyPoint(new Vector3(x, y, 1)));
            Vector3 direction = far - near;
            direction.Normalize();
            return new Ray(near, direction);
        }
    }
}
