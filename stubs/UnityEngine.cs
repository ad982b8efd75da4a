// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that the
// scripts, the start and the tests call, plus the room and its frame loop that the engine runs.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up
        {
            get { return new Vector3(0, 1, 0); }
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }
    }

    public struct Quaternion
    {
    }

    public enum Space
    {
        World,
        Self
    }

    public class Transform
    {
        public Vector3 position { get; set; }

        /// <summary>
        /// Degrees about each axis, each kept from 0 to 360.
        /// </summary>
        public Vector3 eulerAngles { get; private set; }

        public void Rotate(Vector3 eulers)
        {
            Rotate(eulers, Space.Self);
        }

        /// <summary>
        /// Adds the angles axis by axis. Objects here have no parent and turn about one axis only,
        /// so turning in world space and in their own space comes to the same.
        /// </summary>
        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            eulerAngles = new Vector3(Wrap(eulerAngles.x + eulers.x), Wrap(eulerAngles.y + eulers.y), Wrap(eulerAngles.z + eulers.z));
        }

        static float Wrap(float degrees)
        {
            degrees %= 360;
            return degrees < 0 ? degrees + 360 : degrees;
        }
    }

    public class MonoBehaviour
    {
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class GameObject
    {
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        bool active = true;

        /// <summary>
        /// A new object is put in the room, as the engine puts it in the open scene.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            Room.objects.Add(this);
        }

        public string name { get; }

        public Transform transform { get; } = new Transform();

        /// <summary>
        /// Objects here have no parent, so this is the object's own state.
        /// </summary>
        public bool activeInHierarchy
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f)
        {
            return (int)Math.Floor(f);
        }
    }

    /// <summary>
    /// The open scene and the engine's frame loop: every GameObject made since the last Clear.
    /// </summary>
    public static class Room
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();

        public static IReadOnlyList<GameObject> Objects
        {
            get { return objects; }
        }

        public static void Clear()
        {
            objects.Clear();
        }

        /// <summary>
        /// One frame: Start once for each script of an active object that has not started, then
        /// Update for each script whose object is still active. Both may be private, so they are
        /// called by name.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject gameObject in objects)
            {
                if (gameObject.activeInHierarchy)
                {
                    scripts.AddRange(gameObject.components);
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (!script.started)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (script.gameObject.activeInHierarchy)
                {
                    Call(script, "Update");
                }
            }
        }

        static void Call(MonoBehaviour script, string method)
        {
            MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null)
            {
                info.Invoke(script, null);
            }
        }
    }
}
