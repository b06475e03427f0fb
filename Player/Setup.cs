using UnityEngine;

namespace Player
{
    /// <summary>
    /// What the host does before the first frame: the engine's screen, data folder and resources, the
    /// device settings, the scene builders and the objects of the game's first scene.
    /// </summary>
    public static class Setup
    {
        /// <summary>The repository's root: the folder that holds Assembly-CSharp.csproj.</summary>
        public static string Repo()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Assembly-CSharp.csproj"))) dir = dir.Parent;
            return dir?.FullName ?? Directory.GetCurrentDirectory();
        }

        public static void Launch(string dataFolder, int width = 480, int height = 800, string deviceFile = null)
        {
            Engine.Reset(dataFolder, Path.Combine(Repo(), "Resources"), width, height);
            if (deviceFile != null) UnityEngine.Android.Device.Load(deviceFile);

            Engine.RegisterScene("select_language", () =>
            {
                new GameObject("Main Camera").AddComponent<Camera>();
                new GameObject("languageMenu").AddComponent<languageMenu>();
            });
            Engine.RegisterScene("MainScene", () => new GameObject("Localisation").AddComponent<LocalisationScript1>());

            var engine = new GameObject("JalvonixEngine");
            engine.AddComponent<JalvonixEngineData>();
            engine.AddComponent<UpgradeVersion>();
            engine.AddComponent<ServerAds>();
            engine.AddComponent<TileAds>();
            engine.AddComponent<BroadCast>();

            var analytics = new GameObject("GoogleAnalytics");
            var tracker = analytics.AddComponent<GoogleAnalyticsV3>();
            analytics.AddComponent<googleAnalyticsMaintian>().googleAnalytics = tracker;
        }
    }
}
