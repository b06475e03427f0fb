/*
 * The upgrade decision is tested by calling the private DateCalculation directly after setting the
 * update type, version and day interval. The full launch path is also checked: the prompt is
 * drawn, Download opens the version url and quits, and Continue lets the banner start.
 */
using System.Reflection;
using UnityEngine;

/// <summary>The upgrade prompt: UpgradeVersion.DateCalculation decides, ongui draws it on the language screen.</summary>
public class UpgradeTests
{
    /// <summary>One run's check, as UpgradeVersion.Update makes it once the settings are in.</summary>
    static bool Check(string type, string serverVersion, string everyDays = "3")
    {
        // Each call resets isshowUpgradePrompt and fixes the app version at 1.27, so the result
        // reflects this call alone. CurDate_Version in PlayerPrefs persists between calls.
        JalvonixEngineData.ischoiceorForceUpdate = type;
        JalvonixEngineData.Full_versionupdate = serverVersion;
        JalvonixEngineData.Full_versiontimercheck = everyDays;
        JalvonixEngineData.AppVersionNo = "1.27";
        UpgradeVersion.isshowUpgradePrompt = false;
        typeof(UpgradeVersion).GetMethod("DateCalculation", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Activator.CreateInstance(typeof(UpgradeVersion), true), null);
        return UpgradeVersion.isshowUpgradePrompt;
    }

    [Fact]
    public void TypeOneShowsAtMostOncePerNDaysTypeTwoEveryRun()
    {
        using var game = new Game();
        // Type 1 with 3 days shows on the first check and not the next. A last date 2 days back
        // still hides it, and 3 days back shows it again. Type 2 shows every time; type 0 never
        // does.
        Assert.True(Check("1", "1.30"));
        Assert.False(Check("1", "1.30"));
        PlayerPrefs.SetString("CurDate_Version", DateTime.Now.AddDays(-2).ToBinary().ToString());
        Assert.False(Check("1", "1.30"));
        PlayerPrefs.SetString("CurDate_Version", DateTime.Now.AddDays(-3).ToBinary().ToString());
        Assert.True(Check("1", "1.30"));

        Assert.True(Check("2", "1.30"));
        Assert.True(Check("2", "1.30"));
        Assert.False(Check("0", "1.30"));
    }

    [Theory]
    [InlineData("1.27")]
    [InlineData("1.20")]
    [InlineData("NA")]
    public void TheSameAnOlderOrNoVersionNeverShowsIt(string serverVersion)
    {
        using var game = new Game();
        // A server version equal to 1.27, a lower one, or NA triggers neither type.
        Assert.False(Check("1", serverVersion));
        Assert.False(Check("2", serverVersion));
    }

    [Fact]
    public void DownloadOpensTheVersionUrlAndQuits()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        server.SetSettings("versionupdate", "1.30");
        game.Launch();
        Engine.Run(2);
        Assert.True(Game.Drawn("Engine/Prompts/prompt"));
        Engine.Tap(100, 560);
        Assert.Contains("[url] http://maps1.engine-service.example/store/update", Engine.Output);
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void TheBannerWaitsForContinue()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        server.SetSettings("versionupdate", "1.30");
        game.Launch();
        // Eight seconds pass with the prompt up and no banner call; the banner header reaches the
        // device only after Continue is tapped.
        Engine.Run(8);
        Assert.True(Game.Drawn("Engine/Prompts/prompt"));
        Assert.DoesNotContain(Engine.Output, l => l.Contains("setBannerHeaderView"));
        Engine.Tap(270, 540);
        Engine.Run(8);
        Assert.False(Game.Drawn("Engine/Prompts/prompt"));
        Assert.Contains(Engine.Output, l => l.StartsWith("[android] WebViewPlugin.setBannerHeaderView(77, <html>"));
    }
}
