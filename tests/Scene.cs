// Test helpers: a fresh game in the example host, and what the player sees.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene
{
    static readonly string Folder = Directory.CreateTempSubdirectory("game-tests").FullName;

    /// <summary>A first launch with no save, already on the Game scene unless asked for the menu.</summary>
    protected Scene()
    {
        Directory.SetCurrentDirectory(Folder);
        PlayerPrefs.DeleteAll();
        Application.quitRequested = false;
        GlobalVars.oooil = 0;
        Host.Load("Menu");
    }

    protected static void Play() { Host.Run("click OneScen Mod=1"); }

    protected static string Run(string commands)
    {
        string output = "";
        foreach (string line in commands.Split('\n'))
            output += Host.Run(line.Trim());
        return output;
    }

    /// <summary>The text an object shows, as `show` prints it.</summary>
    protected static string Text(string name)
    {
        string line = Host.Run("show " + name).Split('\n')[0].Trim();
        return line.Substring(line.IndexOf("text=") + 5);
    }

    protected static bool On(string name)
    {
        return Host.Run("show " + name).StartsWith(name + " on");
    }
}
