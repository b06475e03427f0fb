/// <summary>The stand-in server on a free port, answering from a folder of the given files; http_proxy points at it.</summary>
public sealed class TestServer : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "jalvonix-server-" + Guid.NewGuid().ToString("N"));
    readonly EngineServer.Server server;

    public TestServer(Dictionary<string, string> files, string copyFrom = null)
    {
        Directory.CreateDirectory(folder);
        foreach (var file in copyFrom == null ? new string[0] : Directory.GetFiles(copyFrom))
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
        foreach (var file in files) Write(file.Key, file.Value);
        server = new EngineServer.Server(folder).Start();
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + server.Port);
    }

    /// <summary>The sample answers of stubs/EngineServer/data.</summary>
    public static TestServer Sample()
    {
        return new TestServer(new Dictionary<string, string>(), Path.Combine(Player.Setup.Repo(), "stubs", "EngineServer", "data"));
    }

    /// <summary>Serves the sample settings with the given tags set to other values (tag, value, tag, value...).</summary>
    public void SetSettings(params string[] tagsAndValues)
    {
        var settings = File.ReadAllText(Path.Combine(Player.Setup.Repo(), "stubs", "EngineServer", "data", "master_detail_sdk.php"));
        for (int i = 0; i < tagsAndValues.Length; i += 2)
            settings = System.Text.RegularExpressions.Regex.Replace(settings, "<" + tagsAndValues[i] + ">[^<]*<", "<" + tagsAndValues[i] + ">" + tagsAndValues[i + 1] + "<");
        Write("master_detail_sdk.php", settings);
    }

    public List<string> Requests { get { lock (server.Requests) return server.Requests.ToList(); } }

    public void Write(string name, string content) { File.WriteAllText(Path.Combine(folder, name), content); }

    public void Remove(string name) { File.Delete(Path.Combine(folder, name)); }

    public void Clear() { lock (server.Requests) server.Requests.Clear(); }

    /// <summary>Points http_proxy at a port where nothing listens.</summary>
    public static void Unreachable()
    {
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + EngineServer.Server.FreePort());
    }

    public void Dispose()
    {
        server.Stop();
        Environment.SetEnvironmentVariable("http_proxy", null);
        Directory.Delete(folder, true);
    }
}
