/*
 * The wait dialog appears between screens, using served waittimer pairs. The game calls
 * wait_timer_counter per screen and show_wait_timer_gui each OnGUI, and taps at fixed points press
 * Buy or Continue. PlayerPrefs counts decide which dialog kind shows, how long it waits and when
 * counts reset: temp_WaitTimer_Daycount, Count_waitTimer_Time, k_timer and CurTime.
 */
using UnityEngine;

/// <summary>The wait timer: the game calls wait_timer_counter per screen and show_wait_timer_gui per OnGUI.</summary>
public class WaitTimerTests
{
    const string Small = "Engine/WaitTimer/Prompt_WaitTimer";

    /// <summary>Launch with waits "5:2,10:1" (2 s shown 5 times, then 1 s shown 10 times) and the sample's screen list "2,4".</summary>
    static JalvonixEngineData Launch(Game game, TestServer server, params string[] settings)
    {
        // Extra tag/value pairs follow the waittimer pair and go through the same replacement.
        server.SetSettings(new[] { "waittimer", "5:2,10:1" }.Concat(settings).ToArray());
        game.LaunchInMainScene();
        Game.OnGui(Game.EngineData.show_wait_timer_gui);
        return Game.EngineData;
    }

    /// <summary>
    /// Continue is taken to be the last button drawn in the frame.
    /// </summary>
    static GuiItem Continue() { return Engine.Gui.Last(g => g.Kind == "Button"); }

    [Fact]
    public void TheNthScreenShowsTheDialogWhichCountsDownThenContinues()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        var mig = Launch(game, server);
        // With screen list 2,4, the first call shows nothing and the second brings the small
        // dialog at 2 sec. Continue stays disabled, and a tap on it does nothing, until the
        // countdown ends.
        Game.Call(mig.wait_timer_counter);
        Assert.False(Game.Drawn(Small));
        Game.Call(mig.wait_timer_counter);
        Engine.Frame();
        Assert.True(Game.Drawn(Small));
        Assert.True(Game.Drawn("2 sec"));
        Assert.True(Continue().Disabled);
        Engine.Tap(280, 520);
        Assert.True(Game.Drawn(Small));

        Engine.Run(1);
        Assert.True(Game.Drawn("1 sec"));
        Engine.Run(1.2);
        Assert.False(Continue().Disabled);
        Engine.Tap(280, 520);
        Engine.Frame();
        Assert.False(Game.Drawn(Small));
        // Closing one dialog raises the day count and the shown count to 1 and moves wait_index to
        // 1.
        Assert.Equal(1, PlayerPrefs.GetInt("temp_WaitTimer_Daycount"));
        Assert.Equal(1, PlayerPrefs.GetInt("Count_waitTimer_Time"));
        Assert.Equal(1, JalvonixEngineData.wait_index);
    }

    [Fact]
    public void BuyAsksForTheInAppScreenAndABoughtProductDrawsNothing()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        var mig = Launch(game, server);
        Game.Call(mig.wait_timer_counter);
        Game.Call(mig.wait_timer_counter);
        // Buy at (60,520) sets waitbuybool and closes the dialog. A product stored after the
        // trigger also hides the dialog on the next frame.
        Engine.Tap(60, 520);
        Assert.True(JalvonixEngineData.waitbuybool);
        Engine.Frame();
        Assert.False(Game.Drawn(Small));

        game.Restart();
        mig = Launch(game, server);
        Game.Call(mig.wait_timer_counter);
        Game.Call(mig.wait_timer_counter);
        PlayerPrefs.SetInt("productId0", 1);
        Engine.Frame();
        Assert.False(Game.Drawn(Small));
    }

    [Theory]
    [InlineData(4, 0, 1)]
    [InlineData(9, 2, 2)]
    public void TheWaitLengthsCycle(int shown, int position, int nextSeconds)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // Each row gives the stored shown count and k_timer before the dialog, and the WaitSeconds
        // expected after it closes: 4 at 0 gives 1, and 9 at 2 gives 2.
        game.Prefs(() => { PlayerPrefs.SetInt("Count_waitTimer_Time", shown); PlayerPrefs.SetInt("k_timer", position); });
        var mig = Launch(game, server, "multiwaitimeradtime", "0", "rectwaitimeradtime", "0");
        Game.Call(mig.wait_timer_counter);
        Game.Call(mig.wait_timer_counter);
        Engine.Run(3);
        Engine.Tap(280, 520);
        Assert.Equal(nextSeconds, JalvonixEngineData.WaitSeconds);
    }

    /// <summary>
    /// Day 0 gives the small dialog. Day 1 with rect 2 and day 2 with multi 3 give the full-ad
    /// dialog and turn the matching device status off. With multi and rect 0 and full 1, day 0
    /// gives the Intad dialog.
    /// </summary>
    [Theory]
    [InlineData(0, "3", "2", "0", null, Small)]
    [InlineData(1, "3", "2", "0", "[android] WebViewPlugin.setRectWaitTimerStatus(False)", "Engine/WaitTimer/fullad_Waitprompt")]
    [InlineData(2, "3", "2", "0", "[android] WebViewPlugin.setMultiWaitTimerStatus(False)", "Engine/WaitTimer/fullad_Waitprompt")]
    [InlineData(0, "0", "0", "1", "[android] WebViewPlugin.setFullWaitTimerStatus(False)", "Engine/WaitTimer/Intad_Waitprompt")]
    public void TheDaysKindFollowsTheDayCount(int day, string multi, string rect, string full, string deviceCall, string dialog)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.Prefs(() => PlayerPrefs.SetInt("temp_WaitTimer_Daycount", day));
        var mig = Launch(game, server, "multiwaitimeradtime", multi, "rectwaitimeradtime", rect, "fullwaitimeradtime", full);
        Game.Call(mig.wait_timer_counter);
        Game.Call(mig.wait_timer_counter);
        Engine.Frame();
        if (deviceCall != null) Assert.Contains(deviceCall, Engine.Output);
        foreach (var kind in new[] { Small, "Engine/WaitTimer/fullad_Waitprompt", "Engine/WaitTimer/Intad_Waitprompt" })
            Assert.Equal(kind == dialog, Game.Drawn(kind));
    }

    [Fact]
    public void AMultiTurnHandsTheNextBannerAnswerToTheLargeDialogWhoseContinueGoesOn()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.Prefs(() => PlayerPrefs.SetInt("temp_WaitTimer_Daycount", 2));
        var mig = Launch(game, server, "waittimerdaycount", "5");
        Game.Call(mig.wait_timer_counter);
        Game.Call(mig.wait_timer_counter);
        Engine.Frame();
        // In the large dialog Continue sits near y 280. After 30 s the next banner answer goes to
        // setSDKMultiWaitTimer, and the following trigger turns the rect status off.
        Assert.Equal(280, Continue().Rect.y, 1);
        Engine.Run(30);
        Assert.Contains(Engine.Output, l => l.StartsWith("[android] WebViewPlugin.setSDKMultiWaitTimer(77, <html>"));
        Engine.Tap(280, 300);
        Assert.Equal(1, JalvonixEngineData.wait_index);
        Engine.Output.Clear();
        Game.Call(mig.wait_timer_counter);
        Game.Call(mig.wait_timer_counter);
        Assert.Contains("[android] WebViewPlugin.setRectWaitTimerStatus(False)", Engine.Output);
    }

    [Fact]
    public void AWindowOlderThanADayResetsTheCounts()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.Prefs(() =>
        {
            // A CurTime 25 hours back is older than a day, so launch zeroes the day count and
            // k_timer.
            PlayerPrefs.SetString("CurTime", (DateTime.Now.AddHours(-25).Ticks / TimeSpan.TicksPerMillisecond).ToString());
            PlayerPrefs.SetInt("temp_WaitTimer_Daycount", 2);
            PlayerPrefs.SetInt("k_timer", 2);
        });
        Launch(game, server);
        Assert.Equal(0, PlayerPrefs.GetInt("temp_WaitTimer_Daycount"));
        Assert.Equal(0, PlayerPrefs.GetInt("k_timer"));
    }
}
