/*
 * Tests banner ads after the launch, each test holding a Game and a TestServer in using
 * declarations so both are disposed when the test ends. Server answers are changed with Write or
 * SetSettings before the game is launched. Time then advances through Engine.Run, Game.Call or
 * Engine.Pause and Resume, and the outcome is read either from server.Requests or from the lines
 * added to Engine.Output. server.Clear is called before the step whose requests are checked, so
 * earlier traffic from the launch does not count.
 */
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>Banner ads beyond the launch: refetch period, provider rotation, a clicked ad on resume.</summary>
public class BannerTests
{
    /// <summary>
    /// Only the getAdsDetails1 answer differs between the cases: "1#5#0#5" must lead to three
    /// /getAds requests within 12 seconds, and "1#10#0#5" must lead to two.
    /// </summary>
    [Theory]
    [InlineData("1#5#0#5", 3)]
    [InlineData("1#10#0#5", 2)]
    public void FetchDurationSetsTheRefetchPeriod(string details, int fetches)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        server.Write("getAdsDetails1", Answers.Soap("getAdsDetails1", details));
        game.Launch();
        Engine.Run(12);
        Assert.Equal(fetches, server.Requests.Count(r => r.EndsWith("/getAds")));
    }

    [Fact]
    public void HeaderProvidersRotateByWeight()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // The settings give two header entries, "77" with weight "2" and "73" with weight "1", and
        // one footer entry.
        server.SetSettings("sdkandnavigation", "[[[[\"77\",\"2\",\"h\"],[\"73\",\"1\",\"h\"]]],[[[\"77\",\"1\",\"f\"]]],[\"3\",\"2\",\"2\",\"10\",\"1\",\"1\",[]],[\"3\",\"2\",\"2\",\"10\",\"1\",\"1\",[]],[\"2\"],[\"2\"]]");
        game.LaunchInMainScene();
        var ads = UnityEngine.Object.FindObjectOfType<ServerAds>();
        int before = Engine.Output.Count;
        // The header is requested four times. Only the setBannerHeaderView lines printed after
        // index before are kept.
        for (int i = 0; i < 4; i++) Game.Call(() => ads.HeaderAdsDisplayNew(0, 0, 480, 120, true));
        // The regex's first group takes the second-to-last number of each line, so for "…, 0, 120,
        // h)" it yields "0".
        var tops = Engine.Output.Skip(before).Where(l => l.StartsWith("[android] WebViewPlugin.setBannerHeaderView("))
            .Select(l => Regex.Match(l, @", (-?\d+), -?\d+, \w+\)$").Groups[1].Value);
        // The expected order of tops across the four calls is 0, -800, -800, 0.
        Assert.Equal(new[] { "0", "-800", "-800", "0" }, tops);
    }

    [Fact]
    public void NoHtmlBannerIsFetchedWhileASdkProviderHoldsTheFooter()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // "1#5#0#5" is the answer that gives three refetches in FetchDurationSetsTheRefetchPeriod,
        // so the absence of any refetch here comes from the footer provider "72".
        server.Write("getAdsDetails1", Answers.Soap("getAdsDetails1", "1#5#0#5"));
        server.SetSettings("sdkandnavigation", "[[[[\"77\",\"1\",\"h\"]]],[[[\"72\",\"1\",\"f\"]]],[\"3\",\"2\",\"2\",\"10\",\"1\",\"1\",[]],[\"3\",\"2\",\"2\",\"10\",\"1\",\"1\",[]],[\"2\"],[\"2\"]]");
        game.LaunchInMainScene();
        var ads = UnityEngine.Object.FindObjectOfType<ServerAds>();
        Game.Call(() => ads.FooterAdsDisplayNew(0, 0, 480, 72, true));
        // Requests are cleared after the footer is shown, so only those made during the next 12
        // seconds are checked.
        server.Clear();
        Engine.Run(12);
        Assert.DoesNotContain(server.Requests, r => r.EndsWith("/getAds"));
    }

    [Fact]
    public void AClickedAdSeenOnResumeRefetchesAtOnce()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        server.Clear();
        // A pause and resume with no click recorded must not lead to any /getAds request.
        Engine.Pause();
        Engine.Resume();
        Engine.Run(0.1);
        Assert.DoesNotContain(server.Requests, r => r.EndsWith("/getAds"));

        // Marks an ad as clicked. The next resume must then make exactly one /getAds request and
        // leave getAdsClicked false.
        JalvonixEngineData.webViewObject1.setAdsClicked(true);
        Engine.Pause();
        Engine.Resume();
        Engine.Run(0.1);
        Assert.Single(server.Requests, r => r.EndsWith("/getAds"));
        Assert.False(JalvonixEngineData.webViewObject1.getAdsClicked());
    }
}
