// The engine's part of playing: starts the game on the scenes that Scenes builds, and turns
// typed commands into frames, taps and key presses, or prints the screen.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Commands
{
    /// <summary>Loads scene 0 and runs its first frame, as a fresh start of the game does.</summary>
    public static void Start()
    {
        Time.timeScale = 1;
        Engine.quit = false;
        Engine.scenes = new Action[] { Scenes.Menu, Scenes.Gameplay };
        Engine.Load(0);
        Engine.Frame();
    }

    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 2 && words[0] == "frames" && int.TryParse(words[1], out int frames))
            for (; frames > 0 && !Engine.quit; frames--) Engine.Frame();
        else if (words.Length == 3 && words[0] == "click")
            Click(words[1], words[2]);
        else if (words.Length == 2 && words[0] == "key" && Enum.TryParse(words[1], out KeyCode key))
        {
            Engine.Press(key);
            Engine.Frame();
        }
        else if (words.Length == 1 && words[0] == "show")
            foreach (GameObject root in Engine.roots) Show(root, "");
        else
            Console.WriteLine("commands: frames N | click OBJECT METHOD | key Escape | show");
    }

    /// <summary>A tap on an active object's button: its public handler runs, then the frame.</summary>
    static void Click(string name, string method)
    {
        GameObject target = GameObject.Find(name);
        if (target == null)
            Console.WriteLine("no active object " + name);
        else if (!target.GetComponents<MonoBehaviour>().Any(script => script.GetType().GetMethod(method, Type.EmptyTypes) != null))
            Console.WriteLine(name + " has no handler " + method);
        else
        {
            target.SendMessage(method);
            Engine.Frame();
        }
    }

    /// <summary>An active object a line, with its position where it has a collider, and its text, bar or colour.</summary>
    static void Show(GameObject o, string indent)
    {
        if (!o.activeSelf) return;
        string line = indent + o.name;
        if (o.GetComponent<Collider2D>() != null)
            line += string.Format(CultureInfo.InvariantCulture, " ({0:F2}, {1:F2})", o.transform.position.x, o.transform.position.y);
        if (o.GetComponent<Text>() != null) line += " \"" + o.GetComponent<Text>().text + "\"";
        if (o.GetComponent<Slider>() != null) line += " bar " + o.GetComponent<Slider>().value.ToString("F2", CultureInfo.InvariantCulture);
        if (o.GetComponent<Image>() != null) line += " colour " + o.GetComponent<Image>().color;
        Console.WriteLine(line);
        foreach (Transform child in o.transform) Show(child.gameObject, indent + "  ");
    }
}
