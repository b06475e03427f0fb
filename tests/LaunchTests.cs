/*
 * Tests launch routing by adding JalvonixEngineData to a new engine object and running one second
 * against a server answering with Answers.Launch. The first launch registers the device and
 * fetches the full settings. A later launch on the same data folder asks only master_unique.php,
 * uses the cached settings and opens MainScene instead of the language screen. Other tests cover a
 * refused registration, a missing or unreachable server, banner SOAP calls and the generated IMEI.
 */
using UnityEngine;

/// <summary>Launch and routing: JalvonixEngineData.Awake on the engine object, with the stand-in server.</summary>
public class LaunchTests
{
    /// <summary>
    /// Runs only the engine object, without Game.Launch, and gives its startup requests one second
    /// to finish.
    /// </summary>
    static void Launch()
    {
        new GameObject("JalvonixEngine").AddComponent<JalvonixEngineData>();
        Engine.Run(1);
    }

    [Fact]
    public void FirstLaunchRegistersAndFetchesSettingsSecondReadsTheCache()
    {
        using var game = new Game();
        using var server = new TestServer(Answers.Launch());
        // A known device ID, so the registration URL can be checked for it.
        UnityEngine.Android.Device.Set("deviceId", "356938035643809");
        Launch();

        Assert.Contains(server.Requests, r => r.Contains("appregistration.php?pid=2566&filetype=1&osname=unityandroid&imei=356938035643809&"));
        Assert.Equal("1", PlayerPrefs.GetString("Appregister"));
        Assert.Contains(server.Requests, r => r.Contains("master_detail_sdk.php?PID=2566"));
        Assert.Equal(1, JalvonixEngineData.showFullAds);
        Assert.Equal("0", JalvonixEngineData.banner_Startday);
        // WaitTimer holds the four entries parsed from the settings, in order.
        Assert.Equal(new[] { "2", "5", "1", "10" }, JalvonixEngineData.WaitTimer.Cast<string>());
        Assert.Equal("select_language", Application.loadedLevelName);

        // Restart keeps the data folder, so prefs such as Appregister carry over to the second
        // launch.
        game.Restart();
        server.Clear();
        Launch();
        Assert.Contains(server.Requests, r => r.Contains("master_unique.php"));
        Assert.DoesNotContain(server.Requests, r => r.Contains("master_detail_sdk.php") || r.Contains("appregistration.php"));
        Assert.Equal(1, JalvonixEngineData.showFullAds);
        Assert.Equal(new[] { "2", "5", "1", "10" }, JalvonixEngineData.WaitTimer.Cast<string>());
        Assert.Equal("MainScene", Application.loadedLevelName);
    }

    [Fact]
    public void RegistrationIsKeptOnlyOnAnswerOne()
    {
        using var game = new Game();
        using var server = new TestServer(Answers.Launch());
        // Answer 0 leaves Appregister unset. The next launch therefore registers again, and answer
        // 1 stores it.
        server.Write("appregistration.php", "0");
        Launch();
        Assert.False(PlayerPrefs.HasKey("Appregister"));

        game.Restart();
        server.Clear();
        server.Write("appregistration.php", "1");
        Launch();
        Assert.Contains(server.Requests, r => r.Contains("appregistration.php"));
        Assert.Equal("1", PlayerPrefs.GetString("Appregister"));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void WithoutTheServerTheLaunchGoesOnWithTheCachedSettings(bool unreachable)
    {
        using var game = new Game();
        using var server = new TestServer(Answers.Launch());
        Launch();

        game.Restart();
        // With master_unique.php removed or the server unreachable, the launch still uses the
        // settings cached by the first run.
        server.Remove("master_unique.php");
        if (unreachable) TestServer.Unreachable();
        Launch();
        Assert.Equal(1, JalvonixEngineData.showFullAds);
        Assert.Equal("0", JalvonixEngineData.banner_Startday);
        Assert.Equal("MainScene", Application.loadedLevelName);
    }

    [Fact]
    public void BannerAdsAreFetchedAndTheHeaderReachesTheDevice()
    {
        using var game = new Game();
        using var server = new TestServer(Answers.Launch());
        var engine = new GameObject("JalvonixEngine");
        engine.AddComponent<JalvonixEngineData>();
        engine.AddComponent<ServerAds>();
        Engine.Run(1);

        // The first POST must be getAdsDetails1 and the second getAds, so the order of the two
        // SOAP calls is checked.
        var soap = server.Requests.Where(r => r.StartsWith("POST")).ToList();
        Assert.EndsWith("/getAdsDetails1", soap[0]);
        Assert.EndsWith("/getAds", soap[1]);
        Assert.Contains(Engine.Output, l => l.StartsWith("[android] WebViewPlugin.setBannerHeaderView(77, <html>header banner</html>, 77@H,"));
    }

    [Fact]
    public void AnUnknownImeiIsGeneratedAndAMobileNetworkIsAskedItsName()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.Launch("networkType=MOBILE", "networkName=Vodafone");
        Engine.Run(1);
        // Without a device ID, the IMEI is a fixed ten-digit prefix plus five digits and is sent
        // in the registration URL. A MOBILE network also stores its name and sends ntype.
        Assert.Matches("^0123456789[0-9]{5}$", JalvonixEngineData.IMEI);
        Assert.Contains(server.Requests, r => r.Contains("&imei=" + JalvonixEngineData.IMEI + "&"));
        Assert.Equal("Vodafone", PlayerPrefs.GetString("networkName"));
        Assert.Contains(server.Requests, r => r.Contains("ntype=MOBILE"));
    }
}
