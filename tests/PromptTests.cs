/*
 * Each prompt is driven by storing its number under ShowPromptOnce, calling promptstart once and
 * registering promptgui as the OnGUI handler. The tests then read PlayerPrefs counters and what
 * was drawn. A stored 4 after closing marks the prompt as finished. A per-prompt not-show flag, or
 * a show count at its limit, keeps the prompt from appearing.
 */
using UnityEngine;

/// <summary>Buy, review and more-apps prompts: the game calls promptstart, then promptgui each OnGUI.</summary>
public class PromptTests
{
    /// <summary>
    /// The prompt number is stored before promptstart so that call sees it. The single Frame runs
    /// one OnGUI pass, so Drawn can be checked right away.
    /// </summary>
    static JalvonixEngineData Start(Game game, int prompt)
    {
        game.LaunchInMainScene();
        var mig = Game.EngineData;
        PlayerPrefs.SetInt("ShowPromptOnce", prompt);
        Game.Call(mig.promptstart);
        Game.OnGui(mig.promptgui);
        Engine.Frame();
        return mig;
    }

    [Theory]
    [InlineData(1, "Buy the full game and play without ads.", "MaxBuycounter")]
    [InlineData(2, "Enjoying the game? Tell us what you think.", "MaxRevcounter")]
    [InlineData(3, "More games from the same studio.", "MaxMorecounter")]
    public void ThePromptShowsItsServerTextCountsOnceAndCloses(int prompt, string text, string counter)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        Start(game, prompt);
        Assert.True(Game.Drawn(text));
        // Half a second of running brings the matching Max counter to 1. The tap at (440,160) then
        // closes the prompt.
        Engine.Run(0.5);
        Assert.Equal(1, PlayerPrefs.GetInt(counter));

        Engine.Tap(440, 160);
        Engine.Frame();
        Assert.Equal(4, PlayerPrefs.GetInt("ShowPromptOnce"));
        Assert.False(Game.Drawn(text));
    }

    [Fact]
    public void TheBuyPromptStopsAfterThreeShowings()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // A stored count of 3 is already the limit, so the buy text is never drawn.
        game.Prefs(() => PlayerPrefs.SetInt("MaxBuycounter", 3));
        Start(game, 1);
        Assert.False(Game.Drawn("Buy the full game and play without ads."));
    }

    [Theory]
    [InlineData(1, "BuyPromptNotShow")]
    [InlineData(2, "RevpromptnotShow")]
    [InlineData(3, "MorepromptnotShow")]
    public void NotShowGivesFourAtOnce(int prompt, string notShow)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.Prefs(() => PlayerPrefs.SetInt(notShow, 1));
        Start(game, prompt);
        Assert.Equal(4, PlayerPrefs.GetInt("ShowPromptOnce"));
        Assert.DoesNotContain(Engine.Gui, g => g.Text == "Engine/Full ads/background-bg");
    }

    [Fact]
    public void ReviewShareOpensFeedbackAndMoreAppsOpensTheStorePage()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        Start(game, 2);
        Engine.Tap(280, 450);
        Assert.Contains("[scene] feedback (not in this project)", Engine.Output);

        game.Restart();
        Start(game, 1);
        Engine.Tap(230, 545);
        Assert.Contains("[url] https://play.google.com/store/apps/developer?id=Example+Studio+Apps", Engine.Output);
    }
}
