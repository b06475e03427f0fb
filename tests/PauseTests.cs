/*
 * Resuming after a pause clears the full and rect ad counters only when the stored pause time lies
 * far enough back. The game's own counter calls first build all four values up to 1. The pause
 * timestamp in PlayerPrefs is then rewritten between Pause and Resume, and the four values are
 * compared afterwards.
 */
using UnityEngine;

/// <summary>Pause and resume: a pause of 30 minutes or more resets the full and rect ad counts and indexes.</summary>
public class PauseTests
{
    [Theory]
    [InlineData(31, true)]
    [InlineData(5, false)]
    public void ALongPauseResetsTheAdCountsAShortOneKeepsThem(int minutes, bool reset)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        var mig = Game.EngineData;
        for (int i = 0; i < 4; i++) Game.Call(mig.FullNavigationCounter);
        for (int i = 0; i < 2; i++) Game.Call(mig.Rect_LevelSuccessCounter);
        Assert.Equal((1, 1, 1, 1), (JalvonixEngineData.temp_FullAds_Counter, JalvonixEngineData.FullNavigation_index,
            JalvonixEngineData.temp_RectAds_LevelSuccess, JalvonixEngineData.temp_RectAds_LevelSuccessStart));

        Engine.Pause();
        // The timestamp is written after Pause, so Resume reads a time the given number of minutes
        // back. It is in milliseconds: ticks divided by ticks per millisecond.
        PlayerPrefs.SetString("pause_CurTime", (DateTime.Now.AddMinutes(-minutes).Ticks / TimeSpan.TicksPerMillisecond).ToString());
        Engine.Resume();
        int expected = reset ? 0 : 1;
        Assert.Equal((expected, expected, expected, expected), (JalvonixEngineData.temp_FullAds_Counter, JalvonixEngineData.FullNavigation_index,
            JalvonixEngineData.temp_RectAds_LevelSuccess, JalvonixEngineData.temp_RectAds_LevelSuccessStart));
    }
}
