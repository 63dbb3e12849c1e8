// Does Unity's part for the scripts of src/: builds the scenes of Scenes.cs, runs their frames at 60
// a second, clicks buttons, ends the game, and prints what the game printed and the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Host
{
    /// <summary>60 here; a test may set a slower device's rate.</summary>
    public int FramesPerSecond = 60;
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public string scene { get; private set; }
    public bool ended { get; private set; }
    /// <summary>Every line the game printed since the host started.</summary>
    public readonly List<string> printed = new List<string>();
    int reported;
    readonly List<GameObject> objects = new List<GameObject>();
    readonly HashSet<Component> started = new HashSet<Component>();

    /// <summary>A new run of the game: PlayerPrefs from the file (the ones in memory without one), then
    /// the menu's first frame.</summary>
    public Host(string prefsFile = null)
    {
        Application.logMessageReceived = printed.Add;
        Application.quitRequested = false;
        SceneManager.requestedScene = null;
        PlayerPrefs.Load(prefsFile);
        Load("menu");
        Run(1);
    }

    public void Load(string name)
    {
        scene = name;
        objects.Clear();
        started.Clear();
        var rows = Expand((string[])typeof(Scenes).GetField(name).GetValue(null)).ToList();
        foreach (var row in rows) Create(row);
        foreach (var row in rows) Fill(row);
        foreach (var script in Scripts().ToList()) Defaults(script);
    }

    /// <summary>"12 Slot#" gives Slot1 .. Slot12, and several names give one row each; # and @ are put in.</summary>
    static IEnumerable<string[]> Expand(string[] table)
    {
        foreach (var line in table)
        {
            var space = line.IndexOf(' ');
            var count = char.IsDigit(line[0]) ? int.Parse(line.Substring(0, space)) : 0;
            var columns = (count > 0 ? line.Substring(space + 1) : line).Split('|');
            foreach (var number in count > 0 ? Enumerable.Range(1, count) : new[] { 0 })
                foreach (var name in columns[0].Split(' '))
                    yield return columns.Select((column, i) => (i == 0 ? name : column).Replace("#", number.ToString()).Replace("@", name)).ToArray();
        }
    }

    void Create(string[] row)
    {
        var go = new GameObject(row[0]) { parent = Find(row[1]) };
        go.SetActive(row[2] == "on");
        objects.Add(go);
        foreach (var kind in Words(row[3]))
            go.AddComponent(kind == "text" ? typeof(Text) : kind == "image" ? typeof(Image) : kind == "renderer" ? typeof(Renderer) : typeof(tapToPlay).Assembly.GetType(kind, true));
        if (row[5] == "") return;
        go.AddComponent(typeof(Button));
        go.AddComponent(typeof(Text));
    }

    /// <summary>Gives the row's text its starting value, assigns the fields that the row fills, and
    /// binds its button's calls.</summary>
    void Fill(string[] row)
    {
        var go = Find(row[0]);
        if (row.Length > 6) go.GetComponent<Text>().text = row[6];
        foreach (var target in Words(row[4]))
        {
            var (script, field) = (target.Split('.')[0], target.Split('.')[1]);
            var holders = script == "*" ? Scripts() : go.components.Any(c => c.GetType().Name == script) ? go.components : Scripts();
            foreach (var holder in holders.Where(c => script == "*" || c.GetType().Name == script).ToList())
            {
                var info = holder.GetType().GetField(field);
                if (info == null && script != "*") throw new MissingFieldException(script, field);
                info?.SetValue(holder, Part(go, info.FieldType));
            }
        }
        foreach (var call in Words(row[5]))
        {
            var (script, method) = (call.Split('.')[0], call.Split('.')[1]);
            var holder = Nearest(go, script) ?? Scripts().First(c => c.GetType().Name == script);
            var info = holder.GetType().GetMethod(method) ?? throw new MissingMethodException(script, method);
            go.GetComponent<Button>().onClick.AddListener(() => Invoke(holder, info));
        }
    }

    static Component Nearest(GameObject go, string script) =>
        go == null ? null : go.components.FirstOrDefault(c => c.GetType().Name == script) ?? Nearest(go.parent, script);

    /// <summary>A field that no row names gets its own object, named after it and hidden; clips are
    /// "click", "win", "wrong".</summary>
    void Defaults(Component script)
    {
        foreach (var info in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.GetValue(script) == null))
        {
            if (info.FieldType == typeof(AudioClip))
            {
                info.SetValue(script, new AudioClip(info.Name == "somWin" ? "win" : info.Name == "somLooser" ? "wrong" : "click"));
                if (script.GetComponent<AudioSource>() == null) script.gameObject.AddComponent<AudioSource>();
            }
            else if (info.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(info.FieldType))
            {
                var own = new GameObject(info.Name) { parent = script.gameObject };
                own.SetActive(false);
                objects.Add(own);
                if (info.FieldType != typeof(GameObject)) own.AddComponent(info.FieldType);
                info.SetValue(script, Part(own, info.FieldType));
            }
        }
    }

    static object Part(GameObject go, Type type) =>
        type == typeof(GameObject) ? go : go.components.FirstOrDefault(type.IsInstanceOfType);

    static string[] Words(string column) => column.Split(' ', StringSplitOptions.RemoveEmptyEntries);

    IEnumerable<Component> Scripts() => objects.SelectMany(o => o.components).Where(c => c is MonoBehaviour);

    public GameObject Find(string name) => objects.FirstOrDefault(o => o.name == name);

    public bool Visible(string name) => Find(name)?.activeInHierarchy == true;

    public string TextOf(string name) => Find(name).GetComponent<Text>().text;

    /// <summary>One frame: Start where a script has not started, then Update, then a quit or a scene load.</summary>
    void Frame()
    {
        Time.deltaTime = 1f / FramesPerSecond;
        var live = Scripts().Where(c => c.gameObject.activeInHierarchy).ToList();
        foreach (var script in live)
            if (started.Add(script)) Call(script, "Start");
        foreach (var script in live)
            if (script.gameObject.activeInHierarchy) Call(script, "Update");
        if (Application.quitRequested) End();
        else if (SceneManager.requestedScene != null)
        {
            var next = SceneManager.requestedScene;
            SceneManager.requestedScene = null;
            Load(next);
        }
    }

    void Call(Component script, string method)
    {
        var info = script.GetType().GetMethod(method, Members, null, Type.EmptyTypes, null);
        if (info != null) Invoke(script, info);
    }

    /// <summary>As in Unity, an exception in a script is printed and the frame goes on.</summary>
    void Invoke(Component script, MethodInfo info)
    {
        try { info.Invoke(script, null); }
        catch (TargetInvocationException e) { Debug.Log("error in " + script.GetType().Name + "." + info.Name + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
    }

    public void Run(int frames)
    {
        for (var i = 0; i < frames && !ended; i++) Frame();
    }

    public void Wait(double seconds) => Run((int)Math.Round(seconds * FramesPerSecond));

    /// <summary>Clicks a visible button, then runs one second of frames; false where there is none.</summary>
    public bool Click(string name)
    {
        var button = objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy && o.GetComponent<Button>() != null);
        if (button == null) return false;
        button.GetComponent<Button>().onClick.Invoke();
        Run(FramesPerSecond);
        return true;
    }

    /// <summary>The game ends: OnApplicationQuit where a script has one, and PlayerPrefs saved.</summary>
    public void End()
    {
        if (ended) return;
        foreach (var script in Scripts().ToList()) Call(script, "OnApplicationQuit");
        PlayerPrefs.Save();
        ended = true;
    }

    /// <summary>Carries out one typed line: click NAME, wait SECONDS or quit; anything else is refused.</summary>
    public string Command(string line)
    {
        var words = Words(line);
        if (words.Length == 2 && words[0] == "click")
        {
            if (!Click(words[1])) return "refused: no visible button " + words[1];
        }
        else if (words.Length == 2 && words[0] == "wait" && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) && seconds >= 0)
            Wait(seconds);
        else if (words.Length == 1 && words[0] == "quit")
            End();
        else
            return "refused: unknown command: " + line.Trim();
        return Report();
    }

    /// <summary>What the game printed since the last report, repeated lines counted once, then the screen.</summary>
    public string Report()
    {
        var text = new StringBuilder();
        foreach (var same in printed.Skip(reported).GroupBy(line => line))
            text.AppendLine("> " + same.Key + (same.Count() > 1 ? " (x" + same.Count() + ")" : ""));
        reported = printed.Count;
        return text.Append(Screen()).ToString();
    }

    /// <summary>The scene's name, then every visible text, button, image or plain object, children indented.</summary>
    public string Screen()
    {
        var text = new StringBuilder(ended ? "== the game has ended ==\n" : "== " + scene + " ==\n");
        foreach (var root in objects.Where(o => o.parent == null && !ended)) Draw(root, "", text);
        return text.ToString();
    }

    void Draw(GameObject go, string indent, StringBuilder text)
    {
        if (!go.activeSelf) return;
        var label = go.GetComponent<Text>()?.text.Replace(" \n ", " ").Replace("\n", " ");
        if (go.GetComponent<Button>() != null) text.AppendLine((indent + "[" + go.name + "] " + label).TrimEnd());
        else if (label != null) text.AppendLine(indent + go.name + ": " + label);
        else if (go.GetComponent<Image>() != null || go.GetComponent<Renderer>() != null || go.components.Count == 0) text.AppendLine(indent + go.name);
        foreach (var child in objects.Where(o => o.parent == go)) Draw(child, indent + "  ", text);
    }
}
