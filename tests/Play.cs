// Plays the example as a player would: a save file, the game started on it, typed commands,
// and what they print; plus looks at the screen that the scenes hold.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Play
{
    readonly StringWriter output = new StringWriter();
    public readonly string save, started;

    /// <summary>Starts the game on the save file, a new one unless given.</summary>
    public Play(string save = null)
    {
        this.save = save ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
        Console.SetOut(output);
        PlayerPrefs.Open(this.save);
        Commands.Start();
        started = output.ToString();
    }

    /// <summary>A new game whose play button is pressed once the save holds these values.</summary>
    public static Play Gameplay(params (string key, int value)[] prefs)
    {
        Play play = new Play();
        foreach ((string key, int value) in prefs) PlayerPrefs.SetInt(key, value);
        play.Run("click PlayButton playClick");
        return play;
    }

    /// <summary>Runs the commands and returns what they printed.</summary>
    public string Run(params string[] commands)
    {
        int from = output.GetStringBuilder().Length;
        foreach (string command in commands) Commands.Run(command);
        return output.ToString().Substring(from);
    }

    /// <summary>Runs frames until the condition holds, failing after max frames; returns how many ran.</summary>
    public static int Until(Func<bool> condition, int max = 10000)
    {
        int frames = 0;
        for (; !condition(); frames++)
        {
            Assert.True(frames < max, "not within " + max + " frames");
            Engine.Frame();
        }
        return frames;
    }

    public static bool Shown(string name)
    {
        return GameObject.Find(name) != null;
    }

    public static string Text(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    public static float Bar(string name)
    {
        return GameObject.Find(name).GetComponent<Slider>().value;
    }

    public static GameObject[] All(string prefix)
    {
        return Engine.roots.Where(o => o.name.StartsWith(prefix)).ToArray();
    }

    /// <summary>The state an animator is in: the last trigger it was given.</summary>
    public static string State(GameObject o)
    {
        return (string)typeof(Animator).GetField("state", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o.GetComponent<Animator>());
    }
}
