// The example host: it does Unity's part for the game's scripts with the engine stand-in in stubs/.
// It builds the Menu and Game scenes in code, each script on an object of its own with the values
// its Inspector would hold and a blank placeholder for each object, text, sprite or sound it
// names, then plays them from commands on standard input, one a line:
//   click TYPE FIELD=VALUE ...   tap the object whose TYPE script has those values (made if there is
//                                none yet), then run one frame
//   wait SECONDS                 run frames of a tenth of a second
//   show PREFIX                  each object whose name starts with PREFIX: on or off, and what it shows
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Host
{
    const float Kadr = 0.1f;
    // A tap lasts one frame of a game running at 60 frames a second.
    const float KadrTapa = 1f / 60;

    static readonly string[] Menu =
    {
        "GlobalVars Menu=true", "OneScen Mod=1", "OneScen Mod=4", "OneScen Sbros=true", "Sound Mod=1",
    };

    static readonly string[] Game =
    {
        "GlobalVars", "Control", "ControllerStrelok", "ControlHelp", "Shahta", "Craft", "Shop max=2",
        "Home", "Dostijeniy", "Kuznica", "ProcessSok", "Massig List=1", "Massig List=2", "Massig List=3",
        "KaisBonus", "Taverna", "Bank", "Point", "Chastici", "spKirk", "uglis", "KB1 can=true",
        "KB2 can=true", "KB3", "Mashtab", "CretKuz size=2", "close", "Help", "langthech Russia=Язык",
        "rotetion SpeedMultiplier=30", "Sound Mod=0", "HudText", "Clickk Kirka=true",
    };

    // What a script gets from its own object.
    static readonly Dictionary<string, Type[]> Svoi = new Dictionary<string, Type[]>
    {
        { "Massig", new[] { typeof(SpriteRenderer), typeof(CircleCollider2D) } },
        { "spKirk", new[] { typeof(SpriteRenderer) } },
        { "langthech", new[] { typeof(TextMesh) } },
        { "AudioS", new[] { typeof(AudioSource) } },
        { "AudiOn", new[] { typeof(AudioSource) } },
    };

    // What a script gets from the object in one of its fields.
    static readonly Dictionary<string, Type> Polya = new Dictionary<string, Type>
    {
        { "GlobalVars.ChasX2", typeof(EllipsoidParticleEmitter) },
        { "KaisBonus.Chastica", typeof(EllipsoidParticleEmitter) },
        { "Chastici.AlmazParticles", typeof(EllipsoidParticleEmitter) },
        { "Chastici.zemly", typeof(EllipsoidParticleEmitter) },
        { "Chastici.bonus", typeof(EllipsoidParticleEmitter) },
        { "Sound.SounndGO", typeof(SpriteRenderer) },
        { "Sound.cam", typeof(AudioListener) },
        { "ProcessSok.s1", typeof(AudioSource) },
        { "ProcessSok.s2", typeof(AudioSource) },
        { "ProcessSok.s3", typeof(AudioSource) },
        { "KB1.Audis", typeof(AudioSource) },
        { "KB2.Audis", typeof(AudioSource) },
        { "AudioS.aa", typeof(AudioSource) },
        { "AnimKirk.Kirki", typeof(Animation) },
    };

    // Pop-ups that start hidden.
    static readonly HashSet<string> Skryty = new HashSet<string> { "KaisBonus.Prizi" };

    static readonly Dictionary<string, int> Razmer = new Dictionary<string, int>
    {
        { "Massig.Reklama", 17 }, { "KaisBonus.Prizi", 41 }, { "spKirk.id", 101 }, { "CretKuz.str", 3 },
    };

    public static void Main()
    {
        Load("Menu");
        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            Console.Write(Run(line));
        }
        PlayerPrefs.Save();
    }

    /// <summary>Builds a scene's objects, statics and PlayerPrefs carried over, and runs its first frame.</summary>
    public static void Load(string scene)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Application.levelToLoad = null;
        Engine.Clear();
        List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        foreach (string spec in scene == "Game" ? Game : Menu)
        {
            scripts.Add(Make(spec));
        }
        foreach (MonoBehaviour m in scripts)
        {
            Fill(m, m.gameObject.name);
        }
        Step(Kadr);
    }

    /// <summary>Runs one command and returns what it shows.</summary>
    public static string Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string rest = words.Length > 1 ? line.Trim().Substring(words[0].Length).Trim() : "";
        StringBuilder sb = new StringBuilder();
        if (words.Length > 1 && words[0] == "click")
        {
            string spec = rest;
            GameObject go = Find(spec);
            if (go == null)
            {
                // A button made here shares its placeholders with the other buttons of its kind.
                MonoBehaviour m = Make(spec);
                Fill(m, m.GetType().Name);
                go = m.gameObject;
            }
            Engine.Tap(go);
            Step(KadrTapa);
        }
        if (words.Length > 1 && words[0] == "wait")
        {
            int frames = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / Kadr);
            for (int i = 0; i < frames && !Application.quitRequested; i++)
            {
                Step(Kadr);
            }
        }
        if (words.Length > 1 && words[0] == "show")
        {
            foreach (GameObject go in Engine.Objects)
            {
                if (go.name.StartsWith(rest))
                {
                    sb.AppendLine(Show(go));
                }
            }
        }
        return sb.ToString();
    }

    static void Step(float deltaTime)
    {
        Engine.Frame(deltaTime);
        if (Application.levelToLoad != null)
        {
            Load(Application.levelToLoad);
        }
    }

    static string Show(GameObject go)
    {
        string s = go.name + (go.activeSelf ? " on" : " off");
        if (go.GetComponent<TextMesh>() != null)
        {
            s += " text=" + go.GetComponent<TextMesh>().text;
        }
        if (go.GetComponent<SpriteRenderer>() != null)
        {
            Sprite sprite = go.GetComponent<SpriteRenderer>().sprite;
            s += " sprite=" + (sprite == null ? "none" : sprite.name);
        }
        if (go.GetComponent<ParticleEmitter>() != null)
        {
            s += " emit=" + (go.GetComponent<ParticleEmitter>().emit ? "on" : "off");
        }
        return s;
    }

    static Type ScriptType(string spec)
    {
        return typeof(GlobalVars).Assembly.GetType(spec.Split(' ')[0], true);
    }

    /// <summary>The scene's object whose script of that type has all the values in spec.</summary>
    static GameObject Find(string spec)
    {
        string[] words = spec.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Type type = ScriptType(spec);
        foreach (GameObject go in Engine.Objects)
        {
            Component script = null;
            foreach (Component c in go.Components)
            {
                if (c.GetType() == type)
                {
                    script = c;
                }
            }
            bool match = script != null;
            for (int i = 1; i < words.Length && match; i++)
            {
                string[] kv = words[i].Split('=');
                object value = type.GetField(kv[0]).GetValue(script);
                match = string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), kv[1], StringComparison.OrdinalIgnoreCase);
            }
            if (match)
            {
                return go;
            }
        }
        return null;
    }

    /// <summary>An object named spec, carrying the script with those Inspector values.</summary>
    static MonoBehaviour Make(string spec)
    {
        Type type = ScriptType(spec);
        GameObject go = new GameObject(spec);
        if (Svoi.ContainsKey(type.Name))
        {
            foreach (Type t in Svoi[type.Name])
            {
                go.AddComponent(t);
            }
        }
        MonoBehaviour m = (MonoBehaviour)go.AddComponent(type);
        string[] words = spec.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        for (int i = 1; i < words.Length; i++)
        {
            string[] kv = words[i].Split('=');
            FieldInfo f = type.GetField(kv[0]);
            f.SetValue(m, Convert.ChangeType(kv[1], f.FieldType, CultureInfo.InvariantCulture));
        }
        return m;
    }

    /// <summary>Gives every object, text, sprite and sound field a placeholder named owner.field.</summary>
    static void Fill(MonoBehaviour m, string owner)
    {
        Type type = m.GetType();
        foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
        {
            string key = type.Name + "." + f.Name;
            string name = owner + "." + f.Name;
            int count = Razmer.ContainsKey(key) ? Razmer[key] : 1;
            if (key == "Craft.kirk")
            {
                f.SetValue(m, Find("Clickk Kirka=true"));
            }
            else if (key == "kuzClik.hh")
            {
                f.SetValue(m, Find("CretKuz"));
            }
            else if (f.FieldType == typeof(GameObject))
            {
                f.SetValue(m, Placeholder(name, key));
            }
            else if (f.FieldType == typeof(TextMesh))
            {
                GameObject go = Placeholder(name, key);
                f.SetValue(m, go.GetComponent<TextMesh>() ?? go.AddComponent<TextMesh>());
            }
            else if (f.FieldType == typeof(GameObject[]))
            {
                GameObject[] array = new GameObject[count];
                for (int i = 0; i < count; i++)
                {
                    array[i] = Placeholder(name + "[" + i + "]", key);
                }
                f.SetValue(m, array);
            }
            else if (f.FieldType == typeof(Sprite[]))
            {
                Sprite[] array = new Sprite[count];
                for (int i = 0; i < count; i++)
                {
                    array[i] = new Sprite { name = name + "[" + i + "]" };
                }
                f.SetValue(m, array);
            }
            else if (f.FieldType.IsSubclassOf(typeof(UnityEngine.Object)) && !f.FieldType.IsSubclassOf(typeof(Component)))
            {
                UnityEngine.Object blank = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
                blank.name = name;
                f.SetValue(m, blank);
            }
        }
    }

    static GameObject Placeholder(string name, string key)
    {
        GameObject go = Engine.Objects.Find(o => o.name == name);
        if (go != null)
        {
            return go;
        }
        go = new GameObject(name);
        go.SetActive(!Skryty.Contains(key));
        if (Polya.ContainsKey(key))
        {
            go.AddComponent(Polya[key]);
        }
        return go;
    }
}
