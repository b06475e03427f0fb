// Stand-in for Unity's static services: Application, Screen, Input, Resources and PlayerPrefs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Application
    {
        public static string persistentDataPath { get; internal set; } = "";
        public static string loadedLevelName { get; internal set; } = "";

        public static SystemLanguage systemLanguage
        {
            get
            {
                var culture = CultureInfo.CurrentUICulture;
                while (!culture.IsNeutralCulture && culture.Parent != culture && culture.Parent.Name != "") culture = culture.Parent;
                return Enum.TryParse(culture.EnglishName, out SystemLanguage language) ? language : SystemLanguage.English;
            }
        }

        public static void LoadLevel(string name) { Engine.LoadLevel(name); }
        /// <summary>
        /// This only prints the URL, while Unity opens it.
        /// </summary>
        public static void OpenURL(string url) { Engine.Print("[url] " + url); }

        public static void Quit()
        {
            Engine.Print("[quit]");
            // This only sets a flag for the frame loop, while Unity quits the application.
            Engine.QuitRequested = true;
        }
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 480;
        public static int height { get; internal set; } = 800;
    }

    public static class Input
    {
        public static Vector3 mousePosition { get { return new Vector3(Engine.Input.Position.x, Screen.height - Engine.Input.Position.y, 0); } }
        public static bool GetMouseButtonDown(int button) { return button == 0 && Engine.Input.Down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && Engine.Input.Up; }
        /// <summary>
        /// Every key other than Escape always gives false here, unlike in Unity.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) { return key == KeyCode.Escape && Engine.Input.Back; }
        /// <summary>
        /// The count is 1 only on the frame of a press or a release, so a held finger gives 0,
        /// while Unity counts it. deltaPosition is always zero.
        /// </summary>
        public static int touchCount { get { return Engine.Input.Down || Engine.Input.Up ? 1 : 0; } }

        public static Touch GetTouch(int index)
        {
            if (index >= touchCount) throw new ArgumentException("Index out of bounds.");
            return new Touch { phase = Engine.Input.Down ? TouchPhase.Began : TouchPhase.Ended };
        }
    }

    /// <summary>Loads from the Resources folder: .png textures, .guiskin skins, .prefab objects; null when absent.</summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        internal static void Clear() { loaded.Clear(); }

        public static Object Load(string path)
        {
            if (loaded.TryGetValue(path, out var cached)) return cached;
            string file = Path.Combine(Engine.ResourcesFolder, path);
            Object asset = null;
            if (File.Exists(file + ".png"))
            {
                var texture = new Texture2D(0, 0) { name = path };
                texture.LoadPng(File.ReadAllBytes(file + ".png"));
                asset = texture;
            }
            else if (File.Exists(file + ".guiskin"))
            {
                var styles = File.ReadAllLines(file + ".guiskin").Where(l => l.Trim() != "");
                asset = new GUISkin { name = path, customStyles = styles.Select(s => new GUIStyle { name = s.Trim() }).ToArray() };
            }
            else if (File.Exists(file + ".prefab"))
            {
                var lines = File.ReadAllLines(file + ".prefab").Where(l => l.Trim() != "").ToArray();
                var root = new GameObject(lines[0].Trim(), false);
                foreach (var line in lines.Skip(1))
                {
                    var f = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    var child = new GameObject(f[0], false) { hasCollider = true };
                    child.transform.localPosition = new Vector3(Float(f[1]), Float(f[2]), Float(f[3]));
                    child.transform.parent = root.transform;
                    root.transform.children.Add(child.transform);
                }
                asset = root;
            }
            loaded[path] = asset;
            return asset;
        }

        static float Float(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
    }

    /// <summary>Typed keys kept in the file prefs.txt of persistentDataPath, rewritten on every change.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "prefs.txt"); } }

        internal static void Load()
        {
            values.Clear();
            if (!File.Exists(FilePath)) return;
            foreach (var line in File.ReadAllLines(FilePath))
            {
                var f = line.Split('\t');
                if (f.Length != 3) continue;
                string key = Unescape(f[1]), value = Unescape(f[2]);
                values[key] = f[0] == "i" ? int.Parse(value, CultureInfo.InvariantCulture)
                    : f[0] == "f" ? float.Parse(value, CultureInfo.InvariantCulture) : (object)value;
            }
        }

        static void Save()
        {
            File.WriteAllLines(FilePath, values.Select(kv =>
                (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Escape(kv.Key) + "\t" + Escape(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))));
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

        static string Unescape(string s)
        {
            var result = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { result.Append(s[i]); continue; }
                char c = s[++i];
                result.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return result.ToString();
        }

        static void Set(string key, object value) { values[key] = value; Save(); }

        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key) { return values.TryGetValue(key, out var v) && v is int i ? i : 0; }
        public static string GetString(string key) { return values.TryGetValue(key, out var v) && v is string s ? s : ""; }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }

        public static void DeleteKey(string key)
        {
            if (values.Remove(key)) Save();
        }
    }
}
