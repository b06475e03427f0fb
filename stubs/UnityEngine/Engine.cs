// Stand-in for the Unity player loop: the frame loop that calls the scripts' messages, resumes their
// coroutines, loads scenes and hands them input, plus the small surface the start and the tests drive it with.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public const float FrameSeconds = 1f / 30f;

        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<Component> Components = new List<Component>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        static readonly HashSet<string> warned = new HashSet<string>();
        static string pendingLevel;
        static bool launched;

        /// <summary>Frames run since Reset; game time is frames / 30 s.</summary>
        public static long FrameCount { get; private set; }
        public static double GameTime { get { return FrameCount * (double)FrameSeconds; } }
        public static bool QuitRequested { get; internal set; }
        /// <summary>Every line the scripts, the engine and the device printed since Reset.</summary>
        public static List<string> Output { get; } = new List<string>();
        /// <summary>What the last frame's OnGUI calls drew, in order.</summary>
        public static List<GuiItem> Gui { get; private set; } = new List<GuiItem>();
        public static string ResourcesFolder { get; set; } = "Resources";

        internal static InputState Input = new InputState();

        /// <summary>Empties the scene and starts a new run on the given data folder and screen.</summary>
        public static void Reset(string dataFolder, string resourcesFolder, int width = 480, int height = 800)
        {
            foreach (var o in Objects.ToList()) o.Destroy();
            Objects.Clear(); Components.Clear(); routines.Clear(); sceneBuilders.Clear(); warned.Clear(); Output.Clear();
            Gui = new List<GuiItem>();
            pendingLevel = null; launched = false; QuitRequested = false; FrameCount = 0;
            Input = new InputState();
            Screen.width = width; Screen.height = height;
            Application.loadedLevelName = "";
            Directory.CreateDirectory(dataFolder);
            Application.persistentDataPath = Path.GetFullPath(dataFolder);
            ResourcesFolder = resourcesFolder;
            Resources.Clear();
            PlayerPrefs.Load();
            GUI.enabled = true;
            Android.Device.Reset();
        }

        public static void RegisterScene(string name, Action build) { sceneBuilders[name] = build; }

        public static void Print(string line)
        {
            lock (Output) Output.Add(line);
            Console.WriteLine(line);
        }

        /// <summary>As in Unity, an exception in a message or coroutine is logged and the frame goes on.</summary>
        internal static void LogException(Exception e)
        {
            var frame = new System.Diagnostics.StackTrace(e, true).GetFrames().FirstOrDefault(f => f.GetFileLineNumber() > 0);
            Print(e.GetType().Name + ": " + e.Message + (frame == null ? "" : " (at " + Path.GetFileName(frame.GetFileName()) + ":" + frame.GetFileLineNumber() + ")"));
        }

        internal static void Warn(string line)
        {
            if (warned.Add(line)) Print("Warning: " + line);
        }

        internal static void Added(Component component)
        {
            Components.Add(component);
            if (component is MonoBehaviour) Send(component, "Awake");
        }

        internal static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour) Send(c, "OnDestroy");
            c.destroyed = true;
            Components.Remove(c);
            routines.RemoveAll(r => r.Owner == c);
        }

        static IEnumerable<MonoBehaviour> Live()
        {
            return Components.ToList().OfType<MonoBehaviour>().Where(c => c && c.gameObject.active);
        }

        /// <summary>Calls a message by name, private included, with or without its bool parameter, as Unity does.</summary>
        internal static void Send(Component target, string message, bool? argument = null)
        {
            if (!target) return;
            for (var type = target.GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                var withArg = type.GetMethod(message, AnyInstance | BindingFlags.DeclaredOnly, null, new[] { typeof(bool) }, null);
                var without = type.GetMethod(message, AnyInstance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                var method = withArg ?? without;
                if (method == null) continue;
                try
                {
                    var result = method.Invoke(target, method == withArg ? new object[] { argument ?? false } : null);
                    if (result is IEnumerator routine) StartCoroutine((MonoBehaviour)target, routine, null);
                }
                catch (TargetInvocationException e) { LogException(e.InnerException); }
                return;
            }
        }

        static void SendAll(string message, bool? argument = null)
        {
            foreach (var c in Live()) Send(c, message, argument);
        }

        /// <summary>Runs one frame: Start for new components, Update, coroutines, OnGUI, then a pending scene load.</summary>
        public static void Frame()
        {
            foreach (var c in Live().Where(c => !c.started)) { c.started = true; Send(c, "Start"); }
            if (!launched) { launched = true; SendAll("OnApplicationFocus", true); }
            SendAll("Update");
            foreach (var r in routines.ToList()) if (routines.Contains(r) && r.Ready()) Step(r);
            Gui = new List<GuiItem>();
            GUI.BeginFrame();
            foreach (var c in Live()) Send(c, "OnGUI");
            Input = new InputState { Position = Input.Position };
            if (pendingLevel != null) LoadPendingLevel();
            FrameCount++;
        }

        /// <summary>Runs frames for the given seconds of game time, at least one.</summary>
        public static void Run(double seconds)
        {
            long frames = Math.Max(1, (long)Math.Round(seconds / FrameSeconds));
            for (long i = 0; i < frames && !QuitRequested; i++) Frame();
        }

        /// <summary>A press at GUI point (x, y) in one frame and its release at (x2, y2) in the next.</summary>
        public static void Tap(float x, float y, float? x2 = null, float? y2 = null)
        {
            Input = new InputState { Position = new Vector2(x, y), Down = true };
            Frame();
            Input = new InputState { Position = new Vector2(x2 ?? x, y2 ?? y), Up = true };
            Frame();
        }

        public static void Back()
        {
            Input = new InputState { Position = Input.Position, Back = true };
            Frame();
        }

        public static void Pause() { SendAll("OnApplicationPause", true); }

        public static void Resume() { SendAll("OnApplicationPause", false); SendAll("OnApplicationFocus", true); }

        public static void Quit() { SendAll("OnApplicationQuit"); }

        /// <summary>Each live object with a collider and the GUI rect it covers on screen.</summary>
        public static IEnumerable<(string Name, Rect Rect)> Colliders()
        {
            float pixels = Screen.height / 10f;
            foreach (var o in Objects.Where(o => o && o.active && o.hasCollider))
            {
                Vector3 p = o.transform.position, s = o.transform.localScale;
                yield return (o.name, new Rect(Screen.width / 2f + (p.x - s.x / 2) * pixels, Screen.height / 2f - (p.y + s.y / 2) * pixels, s.x * pixels, s.y * pixels));
            }
        }

        internal static void LoadLevel(string name) { pendingLevel = name; }

        static void LoadPendingLevel()
        {
            string name = pendingLevel;
            pendingLevel = null;
            foreach (var o in Objects.Where(o => !o.keepOnLoad && o.transform.parent == null).ToList()) o.Destroy();
            Application.loadedLevelName = name;
            if (sceneBuilders.TryGetValue(name, out var build))
            {
                Print("[scene] " + name);
                build();
            }
            else Print("[scene] " + name + " (not in this project)");
        }

        // Coroutines ------------------------------------------------------------------------------

        sealed class Routine
        {
            public MonoBehaviour Owner;
            public string Name;
            public IEnumerator Body;
            public double ResumeAt;
            public WWW Request;

            public bool Ready()
            {
                if (GameTime + 1e-6 < ResumeAt) return false;
                if (Request != null) { Request.Wait(); Request = null; }
                return true;
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body, string name)
        {
            var routine = new Routine { Owner = owner, Name = name, Body = body };
            routines.Add(routine);
            Step(routine);
            return new Coroutine();
        }

        internal static void StopCoroutines(MonoBehaviour owner, string name)
        {
            routines.RemoveAll(r => r.Owner == owner && r.Name == name);
        }

        static void Step(Routine routine)
        {
            bool more = false;
            try { more = routine.Owner && routine.Body.MoveNext(); }
            catch (Exception e) { LogException(e); }
            if (!more) { routines.Remove(routine); return; }
            routine.ResumeAt = GameTime + FrameSeconds;
            switch (routine.Body.Current)
            {
                case WaitForSeconds wait: routine.ResumeAt = GameTime + wait.seconds; break;
                case WWW request: routine.Request = request; break;
            }
        }
    }

    internal class InputState
    {
        public Vector2 Position;
        public bool Down, Up, Back;
    }

    public sealed class GuiItem
    {
        public string Kind, Text;
        public Rect Rect;
        public bool Disabled;

        public override string ToString()
        {
            return Kind + " " + Rect.x + "," + Rect.y + " " + Rect.width + "x" + Rect.height + " \"" + Text + "\"" + (Disabled ? " (disabled)" : "");
        }
    }
}
