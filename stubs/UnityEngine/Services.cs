// Stand-in for Unity's engine (UnityEngine): time, input, the application, saved preferences and
// the log. It is not Unity's code; see README.md.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;

        internal static void Reset()
        {
            deltaTime = time = 0f;
            frameCount = 0;
            timeScale = 1f;
        }
    }

    public enum KeyCode { None, Escape }

    /// <summary>The host sets the touch (button 0 held at a screen point) and presses keys: a key is
    /// down in the frame after the press and up in the frame after that.</summary>
    public static class Input
    {
        static readonly Dictionary<KeyCode, int> pressedFor = new Dictionary<KeyCode, int>();
        static bool held;

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButton(int button) => button == 0 && held;
        public static bool GetKeyDown(KeyCode key) => pressedFor.TryGetValue(key, out int f) && f == Time.frameCount;
        public static bool GetKeyUp(KeyCode key) => pressedFor.TryGetValue(key, out int f) && f + 1 == Time.frameCount;

        public static void Touch(float x, float y)
        {
            held = true;
            mousePosition = new Vector3(x, y, 0);
        }

        public static void Release() => held = false;

        public static void PressKey(KeyCode key) => pressedFor[key] = Time.frameCount + 1;

        internal static void Reset()
        {
            pressedFor.Clear();
            held = false;
            mousePosition = Vector3.zero;
        }
    }

    public static class Application
    {
        internal static bool quitRequested;

        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName => SceneManager.buildList[loadedLevel].name;

        /// <summary>Loads at the end of the frame.</summary>
        public static void LoadLevel(int index)
        {
            if (index >= 0 && index < SceneManager.buildList.Count) Engine.RequestLoad(index);
            else Debug.LogError("Scene with build index " + index + " couldn't be loaded: it is not in the build list");
        }

        public static void LoadLevel(string name) => LoadLevel(SceneManager.buildList.FindIndex(s => s.name == name));

        /// <summary>Ends the host loop after the frame; PlayerPrefs are written, as Unity does on quit.</summary>
        public static void Quit() => quitRequested = true;
    }

    /// <summary>Int and float keys in memory, read from one text file on first access and written to
    /// it on Save and on quit. The host sets the file.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static string file;

        public static string path
        {
            get => file;
            set { file = value; values = null; }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (file != null && File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        string[] p = line.Split('\t');
                        if (p.Length != 3) continue;
                        values[p[1]] = p[0] == "int" ? int.Parse(p[2], CultureInfo.InvariantCulture) : (object)float.Parse(p[2], CultureInfo.InvariantCulture);
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) => Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
        public static void SetInt(string key, int value) => Values[key] = value;
        public static void SetFloat(string key, float value) => Values[key] = value;
        public static bool HasKey(string key) => Values.ContainsKey(key);

        public static void Save()
        {
            if (file == null) return;
            var lines = new List<string>();
            foreach (var pair in Values)
                lines.Add(pair.Value is int i ? "int\t" + pair.Key + "\t" + i.ToString(CultureInfo.InvariantCulture)
                    : "float\t" + pair.Key + "\t" + ((float)pair.Value).ToString("R", CultureInfo.InvariantCulture));
            File.WriteAllLines(file, lines);
        }

        internal static void Reset()
        {
            values = null;
            file = null;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
        public static void LogError(object message) => System.Console.WriteLine("Error: " + message);
    }

    public static class Screen
    {
        public static int width => 1080;
    }

    public static class Resources
    {
        public static void UnloadUnusedAssets() { }
    }
}
