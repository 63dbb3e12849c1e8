using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in static fields: the tests run one at a time, each from a new run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Fresh
{
    /// <summary>A new run of the program: every static field of src/'s classes at its default,
    /// PlayerPrefs empty (then the given ones), and the menu loaded.</summary>
    public static Host Start(params (string key, int value)[] prefs)
    {
        foreach (var field in typeof(tapToPlay).Assembly.GetTypes()
                     .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                     .Where(f => !f.IsLiteral && !f.IsInitOnly))
            field.SetValue(null, field.FieldType.IsValueType ? System.Activator.CreateInstance(field.FieldType) : null);
        PlayerPrefs.DeleteAll();
        foreach (var (key, value) in prefs) PlayerPrefs.SetInt(key, value);
        return new Host();
    }

    /// <summary>A fresh run that continues the saved level (with the given PlayerPrefs) until it is loaded.</summary>
    public static Host AtLevel(int level, params (string key, int value)[] prefs)
    {
        var host = Start(prefs.Append(("levelAtual", level)).ToArray());
        return Do(host, "Continue", "wait 2");
    }

    /// <summary>Each line a command; a bare name is a click. None may be refused, nor a script fail.</summary>
    public static Host Do(this Host host, params string[] lines)
    {
        foreach (var line in lines)
            Assert.DoesNotContain("refused", host.Command(line.Contains(' ') || line == "quit" ? line : "click " + line));
        Assert.DoesNotContain(host.printed, printed => printed.StartsWith("error in"));
        return host;
    }

    /// <summary>Clicks the letter buttons that spell the word.</summary>
    public static Host Type(this Host host, string word)
    {
        foreach (var letter in word)
            host.Do("Button" + Enumerable.Range(1, 10).First(i => host.TextOf("Button" + i) == letter.ToString()));
        return host;
    }

    /// <summary>The panel is open, and the button closes it with the block behind it.</summary>
    public static Host Closes(this Host host, string panel, string button)
    {
        Assert.True(host.Visible(panel));
        host.Do(button);
        Assert.False(host.Visible(panel) || host.Visible("Block"));
        return host;
    }

    public static int Count(this Host host, string line) => host.printed.Count(l => l == line);
}
