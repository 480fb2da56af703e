// Stand-in for the Unity engine, the device's movie player (Handheld) and the analytics service (Analytics).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { public bool enabled = true; }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Runs the whole coroutine in one call and blocks the thread for each WaitForSeconds;
        /// Unity steps it frame by frame and returns a Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
                if (routine.Current is WaitForSeconds wait) Thread.Sleep((int)(wait.seconds * 1000));
        }
    }

    public record WaitForSeconds(float seconds);

    public class GameObject
    {
        public Transform transform;
        List<Component> components = new();
        public GameObject() => transform = AddComponent<Transform>();
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component, new() { components.Add(new T { gameObject = this }); return (T)components[^1]; }
        public void SendMessage(string methodName) => components.ForEach(component => component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null));
    }

    public class Transform : Component
    {
        public Dictionary<string, Transform> children = new();
        public Transform Find(string path) => path.Split('/').Aggregate(this, (found, name) => found?.children.GetValueOrDefault(name));
    }

    public record struct Color(float r, float g, float b)
    {
        public static Color black => new(0, 0, 0);
        /// <summary>
        /// Prints 0–255 RGB; Unity's Color also has alpha and prints RGBA floats.
        /// </summary>
        public override string ToString() => $"({r * 255:0}, {g * 255:0}, {b * 255:0})";
    }

    /// <summary>
    /// Always the working directory, unlike Unity's folder that differs by device.
    /// </summary>
    public static class Application { public static string persistentDataPath => "."; }

    public enum FullScreenMovieControlMode { Hidden }

    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) => Console.WriteLine("Playing " + path);
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour { public string text; public Color color; }
    public class Image : Behaviour { }
}

namespace UnityEngine.Video { }

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData) => Console.WriteLine(customEventName + ": " + string.Join(", ", eventData));
    }
}
