// Test helpers: a fresh game in the example host, and what the player sees there.
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene
{
    static readonly string Folder = Directory.CreateTempSubdirectory("game-tests").FullName;

    /// <summary>A first launch with no save, on the Menu scene.</summary>
    protected Scene()
    {
        Directory.SetCurrentDirectory(Folder);
        PlayerPrefs.DeleteAll();
        Application.quitRequested = false;
        GlobalVars.Otkazy = 0;
        Host.Load("Menu");
    }

    protected static void Play() { Run("click OneScen Mod=1"); }

    /// <summary>Runs commands, one a line, and returns what they showed and printed.</summary>
    protected static string Run(string commands)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            foreach (string line in commands.Split('\n'))
                printed.Write(Host.Run(line.Trim()));
        }
        finally { Console.SetOut(console); }
        return printed.ToString();
    }

    protected static GameObject Obj(string name) { return Engine.Objects.Find(o => o.name == name); }

    protected static string Text(string name) { return Obj(name).GetComponent<TextMesh>().text; }

    protected static bool On(string name) { return Obj(name).activeSelf; }

    protected static int Dollars() { return int.Parse(Text("HudText.Dolods")); }

    protected static int Diamonds() { return int.Parse(Text("HudText.Almaz")); }

    /// <summary>Runs the example program itself in a folder of its own, as a new launch.</summary>
    protected static string Launch(string folder, string commands)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Example.dll"))
        {
            WorkingDirectory = folder,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using (Process p = Process.Start(start))
        {
            p.StandardInput.Write(commands + "\n");
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }
    }
}
