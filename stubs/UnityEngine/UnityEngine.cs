// A stand-in for the Unity engine, which can't run here: the members the game's scripts call and
// the frame as Unity runs it (Engine), which the example host drives. Nothing is drawn or heard;
// sounds, animations and links are printed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Sprite : Object { }
    public class AudioClip : Object { }
    public class AnimationClip : Object { }
    public class GUISkin : Object { }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool active = true;
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Objects.Add(this);
        }

        public bool activeSelf { get { return active; } }
        public void SetActive(bool value) { active = value; }

        public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T t) return t;
            return null;
        }

        public List<Component> Components { get { return components; } }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 localPosition { get { return position; } set { position = value; } }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(x, y, z) };
        }
    }

    public class TextMesh : Component { public string text = ""; }
    public class SpriteRenderer : Component { public Sprite sprite; }
    public class CircleCollider2D : Behaviour { }
    public class AudioListener : Behaviour { }
    public class ParticleEmitter : Component { public bool emit; }
    public class EllipsoidParticleEmitter : ParticleEmitter { }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("sound: " + gameObject.name + " plays " + (clip == null ? "nothing" : clip.name));
        }
    }

    public class Animation : Behaviour
    {
        public void Play(string animation)
        {
            Console.WriteLine("animation: " + gameObject.name + " plays " + animation);
        }
    }

    public static class Mathf
    {
        // Unity rounds halves to the even number.
        public static float Round(float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
    }

    public static class Random
    {
        static System.Random random = new System.Random();
        public static void InitState(int seed) { random = new System.Random(seed); }
        public static int Range(int min, int max) { return random.Next(min, max); }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Screen
    {
        public static int width = 800;
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Application
    {
        /// <summary>The scene asked for by LoadLevel; the host switches to it after the frame.</summary>
        public static string levelToLoad;
        public static bool quitRequested;

        public static void LoadLevel(string name)
        {
            Console.WriteLine("LoadLevel " + name);
            levelToLoad = name;
        }

        public static void Quit()
        {
            Console.WriteLine("Quit");
            quitRequested = true;
        }

        public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
    }

    /// <summary>
    /// Ints and floats kept in memory, read from PlayerPrefs.txt in the current folder on first use
    /// and written there by Save.
    /// </summary>
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, object> prefs;

        static Dictionary<string, object> Prefs
        {
            get
            {
                if (prefs == null)
                {
                    prefs = new Dictionary<string, object>();
                    if (File.Exists(FileName))
                        foreach (string line in File.ReadAllLines(FileName))
                        {
                            string[] p = line.Split('\t');
                            if (p[1] == "int") prefs[p[0]] = int.Parse(p[2], CultureInfo.InvariantCulture);
                            else prefs[p[0]] = float.Parse(p[2], CultureInfo.InvariantCulture);
                        }
                }
                return prefs;
            }
        }

        public static int GetInt(string key)
        {
            return Prefs.TryGetValue(key, out object v) && v is int i ? i : 0;
        }

        public static float GetFloat(string key)
        {
            return Prefs.TryGetValue(key, out object v) && v is float f ? f : 0;
        }

        public static void SetInt(string key, int value) { Prefs[key] = value; }
        public static void SetFloat(string key, float value) { Prefs[key] = value; }
        public static void DeleteAll() { Prefs.Clear(); }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> p in Prefs)
                lines.Add(p.Key + "\t" + (p.Value is int ? "int" : "float") + "\t"
                    + Convert.ToString(p.Value, CultureInfo.InvariantCulture));
            File.WriteAllLines(FileName, lines);
        }
    }

    /// <summary>
    /// Not a Unity API: the frame as Unity runs it, for the host. Objects made with new GameObject
    /// belong to the scene until Clear.
    /// </summary>
    public static class Engine
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();

        public static void Clear() { Objects.Clear(); }

        /// <summary>Start once before a script's first Update, then Update on active objects.</summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            List<GameObject> scene = new List<GameObject>(Objects);
            foreach (GameObject go in scene)
                if (go.activeSelf) StartScripts(go);
            foreach (GameObject go in scene)
                if (go.activeSelf)
                    foreach (MonoBehaviour m in Scripts(go))
                        if (m.enabled) Call(m, "Update");
        }

        /// <summary>A tap: OnMouseDown, then OnMouseUp, on every script of the object.</summary>
        public static void Tap(GameObject go)
        {
            StartScripts(go);
            foreach (MonoBehaviour m in Scripts(go)) Call(m, "OnMouseDown");
            foreach (MonoBehaviour m in Scripts(go)) Call(m, "OnMouseUp");
        }

        static void StartScripts(GameObject go)
        {
            foreach (MonoBehaviour m in Scripts(go))
                if (m.enabled && !m.started)
                {
                    m.started = true;
                    Call(m, "Start");
                }
        }

        static List<MonoBehaviour> Scripts(GameObject go)
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (Component c in go.Components)
                if (c is MonoBehaviour m) list.Add(m);
            return list;
        }

        static void Call(MonoBehaviour m, string method)
        {
            MethodInfo mi = m.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (mi == null) return;
            try { mi.Invoke(m, null); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }
    }
}
