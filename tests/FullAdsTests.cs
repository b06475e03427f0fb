/*
 * Tests full-screen, rect and wait-timer ads by calling the engine's counters from the game scene
 * and watching server requests and device log lines. Cycle steps a counter up to a target. The ad
 * request must appear exactly on the step before the target and the show call exactly on the
 * target, so each cycle proves both the early fetch and the display. The last part checks that the
 * carrier name is escaped in every SOAP body.
 */
using System.Xml.Linq;
using UnityEngine;

/// <summary>Full-screen, rect and wait-timer ads: the counters' game calls, JalvonixEngineData.Update -> FullAds_Update.</summary>
public class FullAdsTests
{
    /// <summary>Counts toward one ad: fetched one step before the target, shown on the target.</summary>
    static void Cycle(TestServer server, Action counter, string action, string deviceCall, int target)
    {
        // server.Clear on each step makes the request check see only this step's traffic. The show
        // count is a difference because the output log keeps growing.
        for (int step = 1; step <= target; step++)
        {
            server.Clear();
            int shown = Engine.Output.Count(l => l.StartsWith(deviceCall));
            Game.Call(counter);
            Engine.Run(0.2);
            Assert.Equal(step == target - 1, server.Requests.Any(r => r.EndsWith("/" + action)));
            Assert.Equal(step == target ? 1 : 0, Engine.Output.Count(l => l.StartsWith(deviceCall)) - shown);
        }
    }

    [Fact]
    public void CountersFetchOneStepEarlyShowOnTargetAndGoOnWithTheNextEntryLossesBeforeAWinIncluded()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        server.Write("getFullIntAds", Answers.Soap("getFullIntAds", "full-ad-html"));
        server.Write("getFullRecAds", Answers.Soap("getFullRecAds", "rect-ad-html"));
        game.Launch("networkType=MOBILE", "networkName=AT&T");
        Engine.Run(2);
        var mig = Game.EngineData;
        const string full = "[android] WebViewPlugin.setSDKFullAdView(full-ad-html, A700, 2566,";
        const string rect = "[android] WebViewPlugin.setSDKRectAdView(rect-ad-html, A700, 2566,";

        // A second cycle of 4 right after a cycle of 3 shows that the counter moves on to the next
        // target once an ad has shown.
        Cycle(server, mig.FullNavigationCounter, "getFullIntAds", full, 3);
        Cycle(server, mig.FullNavigationCounter, "getFullIntAds", full, 4);
        Cycle(server, mig.RectNavigationCounter, "getFullRecAds", rect, 3);
        Cycle(server, mig.RectNavigationCounter, "getFullRecAds", rect, 4);

        // One extra call comes before the first level cycle of each counter. After it, the cycle
        // still needs two calls, fetching on the first and showing on the second.
        Game.Call(mig.Full_LevelFailedCounter);
        Cycle(server, mig.Full_LevelFailedCounter, "getFullIntAds", full, 2);
        Cycle(server, mig.Full_LevelFailedCounter, "getFullIntAds", full, 2);
        // The success index is still 0 after the failed-level cycles, so failed-level calls do not
        // move it.
        Assert.Equal(0, JalvonixEngineData.FullLevelsuccess_index);
        Game.Call(mig.Full_LevelSuccessCounter);
        Cycle(server, mig.Full_LevelSuccessCounter, "getFullIntAds", full, 2);
        Game.Call(mig.Rect_LevelFailedCounter);
        Cycle(server, mig.Rect_LevelFailedCounter, "getFullRecAds", rect, 2);
        Cycle(server, mig.Rect_LevelFailedCounter, "getFullRecAds", rect, 2);

        // The carrier name reaches each SOAP request (banner, full, rect) as well-formed XML.
        var sent = Engine.Output.Where(l => l.StartsWith("xmlPostData1 is") || l.StartsWith("getFull")).ToList();
        // The first 11 characters give xmlPostData, getFullIntA and getFullRecA, so three distinct
        // prefixes mean all three request kinds were logged.
        Assert.Equal(3, sent.Select(l => l.Substring(0, 11)).Distinct().Count());
        foreach (var body in sent)
            Assert.Equal("AT&T", XDocument.Parse(body.Substring(body.IndexOf('<'))).Descendants().Single(e => e.Name.LocalName == "Network_Name").Value);
    }

    [Fact]
    public void NoAdIsFetchedOrShownWhileTheAdsAreOff()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // Both ad statuses are 0. Five rounds of three counter calls must then send no getFull
        // request and log no AdView call.
        server.SetSettings("fulladsdisable", "0", "intdisable", "0");
        game.Launch();
        Engine.Run(2);
        server.Clear();
        for (int i = 0; i < 5; i++)
        {
            Game.Call(Game.EngineData.FullNavigationCounter);
            Game.Call(Game.EngineData.RectNavigationCounter);
            Game.Call(Game.EngineData.Full_LevelSuccessCounter);
        }
        Engine.Run(0.5);
        Assert.DoesNotContain(server.Requests, r => r.Contains("getFull"));
        Assert.DoesNotContain(Engine.Output, l => l.Contains("AdView("));
    }

    [Fact]
    public void ARectWaitDayFetchesTheAdForTheWaitDialog()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // temp_WaitTimer_Daycount of 1 stored before launch makes two wait-timer counter calls
        // fetch a rect ad and pass it to the wait-timer view.
        game.Prefs(() => PlayerPrefs.SetInt("temp_WaitTimer_Daycount", 1));
        game.Launch();
        Engine.Run(2);
        Game.Call(Game.EngineData.wait_timer_counter);
        Game.Call(Game.EngineData.wait_timer_counter);
        Engine.Run(0.2);
        Assert.Contains(server.Requests, r => r.EndsWith("/getFullRecAds"));
        Assert.Contains(Engine.Output, l => l.StartsWith("[android] WebViewPlugin.setSDKRectWaitTimer(77, <html><body>Sample rect ad</body></html>, 77,"));
    }

    [Fact]
    public void ToastShowsOnTheDevice()
    {
        using var game = new Game();
        CreditSystem.printToast("hello");
        Assert.Contains("[toast] hello", Engine.Output);
    }
}
