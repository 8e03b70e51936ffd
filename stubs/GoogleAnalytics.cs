// Stand-in for the Google Analytics plug-in's scene object: no analytics service can be had
// here, so a screen view is printed.
using System;
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
    public static GoogleAnalytics instance;

    void Awake()
    {
        instance = this;
    }

    public void LogScreen(string title)
    {
        Console.WriteLine("[Analytics] screen " + title);
    }
}
