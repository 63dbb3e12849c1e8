// Stand-in for the Unity engine's core (UnityEngine): not the engine. Game objects hold their
// components; PlayerPrefs keeps ints in memory and in a file; scene loads and quits are recorded
// for the host (example/) to carry out at the end of the frame; messages, sounds and opened
// addresses are handed to Application.logMessageReceived, or printed when nothing listens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public GameObject parent;
        public readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name) { this.name = name; }

        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (parent == null || parent.activeInHierarchy);

        public void SetActive(bool value) { active = value; }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>Null where the object holds no such component, as in Unity.</summary>
        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Debug.Log(message);
    }

    public class AudioClip
    {
        public string name;
        public AudioClip(string name) { this.name = name; }
    }

    /// <summary>No sound device here: the clip's name goes to the output.</summary>
    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) => Application.Log("sound: " + clip?.name);
    }

    public class Renderer : Component { }

    public static class Time
    {
        /// <summary>Set by the host's frame loop.</summary>
        public static float deltaTime;
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed) { generator = new System.Random(seed); }

        /// <summary>From min to max - 1: the maximum is excluded.</summary>
        public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);
    }

    public static class Debug
    {
        public static void Log(object message) => Application.Log(message?.ToString());
    }

    public static class Application
    {
        /// <summary>Takes every line the game prints; while it is null the line goes to the console.</summary>
        public static Action<string> logMessageReceived;
        /// <summary>Set by Quit; the host ends the program at the end of the frame.</summary>
        public static bool quitRequested;

        internal static void Log(string line)
        {
            if (logMessageReceived != null) logMessageReceived(line);
            else Console.WriteLine(line);
        }

        public static void Quit() { quitRequested = true; }

        /// <summary>No browser here: the address is printed.</summary>
        public static void OpenURL(string url) => Log("open URL: " + url);
    }

    /// <summary>Int values by key; a missing key reads 0. Load and Save keep them in a file.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        static string file;

        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void DeleteKey(string key) { values.Remove(key); }
        public static void DeleteAll() { values.Clear(); }

        /// <summary>Starts from the "key value" lines of the file (none if it does not exist) and
        /// saves to it later. With no file, the values in memory stay.</summary>
        public static void Load(string path)
        {
            file = path;
            if (path == null) return;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                var parts = line.Split(' ');
                if (parts.Length == 2 && int.TryParse(parts[1], out var value)) values[parts[0]] = value;
            }
        }

        public static void Save()
        {
            if (file != null) File.WriteAllLines(file, values.Select(pair => pair.Key + " " + pair.Value));
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene asked for; the host loads it at the end of the frame.</summary>
        public static string requestedScene;

        public static void LoadScene(string sceneName) { requestedScene = sceneName; }
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        readonly List<Action> calls = new List<Action>();
        public void AddListener(Action call) => calls.Add(call);
        public void Invoke() { foreach (var call in calls) call(); }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Image : Component { }

    public class Button : Component
    {
        public readonly Events.UnityEvent onClick = new Events.UnityEvent();
    }
}
