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

    public static string Repo
    {
        get
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Assembly-CSharp.csproj"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    public Game()
    {
        Restart();
    }

    /// <summary>A new launch on the same data folder: statics as a new process has them, an empty scene.</summary>
    public void Restart()
    {
        RestoreStatics();
        Engine.Reset(Data, Path.Combine(Repo, "Resources"));
    }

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
