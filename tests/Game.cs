using System.Collections;
using System.Reflection;
using UnityEngine;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test's run: the scripts' static fields as a fresh process has them, and an empty data folder.
/// </summary>
public sealed class Game : IDisposable
{
    static List<(FieldInfo Field, object Value)> initial;

    public readonly string Data = Path.Combine(Path.GetTempPath(), "jalvonix-test-" + Guid.NewGuid().ToString("N"));

    public Game()
    {
        Restart();
    }

    /// <summary>A new launch on the same data folder: statics as a new process has them, an empty scene.</summary>
    public void Restart()
    {
        NewProcess();
        Engine.Reset(Data, Path.Combine(Player.Setup.Repo(), "Resources"));
    }

    static void NewProcess()
    {
        RestoreStatics();
        GameScene.Updates.Clear();
        GameScene.Gui = null;
    }

    /// <summary>The game as the start launches it, on this data folder, with the given device settings (key=value lines).</summary>
    public void Launch(params string[] device)
    {
        NewProcess();
        string file = null;
        if (device.Length > 0) File.WriteAllLines(file = Path.Combine(Data, "device.txt"), device);
        Player.Setup.Launch(Data, 480, 800, file);
    }

    /// <summary>A later launch, straight into MainScene, with the sample answers.</summary>
    public void LaunchInMainScene(Action prefs = null, params string[] device)
    {
        Prefs(() => { PlayerPrefs.SetInt("loadlevel5", 1); prefs?.Invoke(); });
        Launch(device);
        Engine.Run(2);
    }

    /// <summary>Stores prefs before the next launch, as an earlier run would have.</summary>
    public void Prefs(Action store)
    {
        Restart();
        store();
    }

    /// <summary>Makes a game call the way a game scene does, from its Update in the next frame.</summary>
    public static void Call(Action call)
    {
        Scene();
        GameScene.Updates.Enqueue(call);
        Engine.Frame();
    }

    /// <summary>Makes a game call from the game scene's OnGUI every frame from now on.</summary>
    public static void OnGui(Action call)
    {
        Scene();
        GameScene.Gui = call;
    }

    static void Scene()
    {
        if (UnityEngine.Object.FindObjectOfType<GameScene>()) return;
        var scene = new GameObject("GameScene");
        UnityEngine.Object.DontDestroyOnLoad(scene);
        scene.AddComponent<GameScene>();
    }

    public static JalvonixEngineData EngineData { get { return UnityEngine.Object.FindObjectOfType<JalvonixEngineData>(); } }

    public static bool Drawn(string textOrTexture) { return Engine.Gui.Any(g => g.Text == textOrTexture); }

    /// <summary>Puts every static field of the scripts back to the value it had after type initialisation.</summary>
    static void RestoreStatics()
    {
        var fields = typeof(JalvonixEngineData).Assembly.GetTypes()
            .Where(t => !t.IsGenericTypeDefinition)
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly);
        if (initial == null)
            initial = fields.Select(f => (f, Copy(f.GetValue(null)))).ToList();
        foreach (var (field, value) in initial) field.SetValue(null, Copy(value));
    }

    static object Copy(object value)
    {
        switch (value)
        {
            case Array a: return a.Clone();
            case ArrayList l: return new ArrayList(l);
            case IList list when value.GetType().IsGenericType:
                return Activator.CreateInstance(value.GetType(), list);
            default: return value;
        }
    }

    public void Dispose()
    {
        try { Directory.Delete(Data, true); } catch (IOException) { }
    }
}

/// <summary>A game scene's script: runs the calls a test gives it from its Update, and its OnGUI call each frame.</summary>
public class GameScene : MonoBehaviour
{
    public static readonly Queue<Action> Updates = new Queue<Action>();
    public static Action Gui;

    void Update() { while (Updates.Count > 0) Updates.Dequeue()(); }
    void OnGUI() { Gui?.Invoke(); }
}
