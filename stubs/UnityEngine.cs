// Stand-in for the Unity engine, which does not run here: only the members that the scripts and
// the example call. What the engine would play, show, load or open is printed as one line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object { public string name; }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class GameObject : Object
    {
        readonly List<Component> components = new();

        public GameObject(string name) => this.name = name;

        bool active = true;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            if (active)
            {
                Call(component, "Awake");
                Call(component, "OnEnable");
            }
            return component;
        }

        public void SetActive(bool value)
        {
            if (value == active) return;
            active = value;
            Console.WriteLine($"{name} {(value ? "shown" : "hidden")}");
            // Activating an object calls only OnEnable here, so a component added while hidden
            // never gets Awake, and hiding calls no OnDisable. Unity runs the deferred Awake on
            // first activation and calls OnDisable when an object is hidden.
            if (value) components.ForEach(c => Call(c, "OnEnable"));
        }

        /// <summary>
        /// A message that no component handles is silently ignored here, where Unity by default
        /// logs an error.
        /// </summary>
        public void SendMessage(string methodName, params object[] value) =>
            components.ToList().ForEach(c => Call(c, methodName, value));

        static void Call(Component component, string methodName, params object[] args) =>
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, args);
    }

    public record struct Vector3(float x, float y, float z);

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine($"sound {clip.name}");
    }

    public static class Application
    {
        public static void LoadLevel(string name) => Console.WriteLine($"scene {name} loaded");
        public static void OpenURL(string url) => Console.WriteLine($"open {url}");
    }

    public static class PlayerPrefs
    {
        public const string FilePath = "prefs.txt";

        static Dictionary<string, string> Load()
        {
            var values = new Dictionary<string, string>();
            if (File.Exists(FilePath))
                foreach (var line in File.ReadAllLines(FilePath))
                    if (line.Split('=', 2) is [var key, var value]) values[key] = value;
            return values;
        }

        static void Set(string key, object value)
        {
            var values = Load();
            values[key] = value.ToString();
            File.WriteAllLines(FilePath, values.Select(p => $"{p.Key}={p.Value}"));
        }

        public static void SetString(string key, string value) => Set(key, value);
        public static void SetInt(string key, int value) => Set(key, value);

        public static int GetInt(string key, int defaultValue) =>
            Load().TryGetValue(key, out var value) ? int.Parse(value) : defaultValue;
    }
}

namespace UnityEngine.SceneManagement { }

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { set => Console.WriteLine($"{name} text {value}"); }
    }
}
