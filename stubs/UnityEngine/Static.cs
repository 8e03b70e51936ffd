// Stand-in for the Unity engine's static services (PlayerPrefs, Input, KeyCode, Time,
// Application, Debug, AudioListener, Social): the members that the game's scripts call, and
// PlayerPrefs' file, which the host opens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        static string file;

        /// <summary>A missing key reads as 0.</summary>
        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        /// <summary>Host side: reads the saved ints from the file (none if it is missing); Save writes them back there.</summary>
        public static void Open(string path)
        {
            file = path;
            ints.Clear();
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] pair = line.Split('=');
                ints[pair[0]] = int.Parse(pair[1]);
            }
        }

        public static void Save()
        {
            File.WriteAllLines(file, ints.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public enum KeyCode
    {
        Escape = 27,
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        /// <summary>True for the one frame after the key is pressed.</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }
    }

    public static class Time
    {
        /// <summary>0 stops physics, FixedUpdate, Invoke, Destroy timers and animation; it stays across scene loads.</summary>
        public static float timeScale { get; set; } = 1;
    }

    public static class Application
    {
        /// <summary>Replaces the scene by the one at that build index before the next frame.</summary>
        public static void LoadLevel(int index)
        {
            Engine.LoadLater(index);
        }

        public static void Quit()
        {
            Engine.quit = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class AudioListener
    {
        public static bool pause { get; set; }
    }

    /// <summary>Answers through the active platform, which a plug-in such as Play Games sets.</summary>
    public static class Social
    {
        public static ISocialPlatform Active { get; set; }

        public static ILocalUser localUser
        {
            get { return Active.localUser; }
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Active.ReportScore(score, board, callback);
        }
    }
}
