/*
 * These tests cover the engine's outward calls. Analytics events are gated by the server's
 * analytics setting. The gift box is downloaded and polled every five seconds. Share and gift-box
 * calls reach the Android plugin. A bought product switches every ad kind off. Device calls are
 * checked through the lines the engine writes to Engine.Output, and Device.Set supplies answers
 * from the Android side.
 */
using UnityEngine;

/// <summary>Analytics, gift box and share, in-app purchases: the game's calls and what the launch does.</summary>
public class ServicesTests
{
    [Theory]
    [InlineData("2", 1)]
    [InlineData("1", 0)]
    public void MenuEventsAreSentOnceOnlyWhileAnalyticsIsTwo(string status, int hits)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // Only the value "2" lets the Menu event through, and then exactly once; "1" sends
        // nothing.
        server.SetSettings("analytics", status);
        game.LaunchInMainScene();
        Game.Call(() => googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Sound", "On", 3));
        Assert.Equal(hits, Engine.Output.Count(l => l == "[analytics] Main Menu Info / Sound / On / 3"));
    }

    [Fact]
    public void TheWebViewConvertsNoImageBeforeInit()
    {
        using var game = new Game();
        Assert.Null(new GameObject("WebViewObject").AddComponent<WebViewObject>().LoadImg(new byte[] { 1 }));
    }

    [Fact]
    public void TheGiftBoxIsDownloadedAndCheckedEveryFiveSecondsUntilReady()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        Assert.Contains("[android] WebViewPlugin.startDownloadGiftBox(2566, A700, " + JalvonixEngineData.OSVersion + ", NA, unity)", Engine.Output);
        // After 4 s the device reports ready, but chkGiftBox stays false until the next check
        // within the following 5 s. Once it is true, it stays true even when the device later says
        // not ready.
        Engine.Run(4);
        UnityEngine.Android.Device.Set("giftBoxReady", "true");
        Assert.False(JalvonixEngineData.chkGiftBox);
        Engine.Run(5);
        Assert.True(JalvonixEngineData.chkGiftBox);

        UnityEngine.Android.Device.Set("giftBoxReady", "false");
        Engine.Run(11);
        Assert.True(JalvonixEngineData.chkGiftBox);
    }

    [Fact]
    public void GiftBoxAndShareReachTheDeviceWithTheGamesValues()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        Game.Call(Game.EngineData.GiftBox);
        Game.Call(Game.EngineData.share);
        Assert.Contains("[android] WebViewPlugin.startGiftBox(2566, A700, 9, unity)", Engine.Output);
        Assert.Contains("[android] WebViewPlugin.showShareOption(Take a look at this amazing game \"Doodler\" - Link -, example.app.doodler)", Engine.Output);
    }

    [Fact]
    public void EveryPurchaseQueryAnswersUnpaidAndAStoredProductTurnsTheAdsOff()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // Before launch, every query answers not purchased, even one for an empty id.
        Assert.False(CreditSystem.isIdPurchased(CreditSystem.REMOVE_AD));
        Assert.False(CreditSystem.isIdPurchased(""));
        Assert.False(CreditSystem.getIsAllPurchased());

        game.LaunchInMainScene();
        Assert.Equal((1, 1, 1, 1), (JalvonixEngineData.showFullAds, JalvonixEngineData.showRectAds, ServerAds.showBannewAds, JalvonixEngineData.showWaitTimer));
        // Storing productId0 = 1 counts as a bought product. One frame later all four ad switches
        // drop to 0, and RemoveAdsBG is written as "0".
        PlayerPrefs.SetInt("productId0", 1);
        Engine.Frame();
        Assert.Equal((0, 0, 0, 0), (JalvonixEngineData.showFullAds, JalvonixEngineData.showRectAds, ServerAds.showBannewAds, JalvonixEngineData.showWaitTimer));
        Assert.Equal("0", PlayerPrefs.GetString("RemoveAdsBG"));
    }

    [Fact]
    public void ABoughtGameLaunchesWithNoBannerNoFullScreenAdAndNoWaitDialog()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene(() => PlayerPrefs.SetInt("productId0", 1));
        Game.OnGui(Game.EngineData.show_wait_timer_gui);
        // Four rounds go past the points where the other tests see a full ad and the wait dialog
        // triggered. With the product bought, neither the banner calls nor the dialog appear.
        for (int i = 0; i < 4; i++)
        {
            Game.Call(Game.EngineData.FullNavigationCounter);
            Game.Call(Game.EngineData.wait_timer_counter);
        }
        Engine.Run(1);
        Assert.DoesNotContain(Engine.Output, l => l.Contains("setBannerHeaderView") || l.Contains("AdView("));
        Assert.False(Game.Drawn("Engine/WaitTimer/Prompt_WaitTimer"));
    }
}
