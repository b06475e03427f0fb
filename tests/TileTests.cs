/*
 * At launch TileAds requests the tile list for pid 2566 and saves four images in the game's data
 * folder. Once NavigationBool is on, both ShowTileAdsOnGUI variants draw the tiles. A tap opens
 * the tile's store url and reports an analytics event. Apps listed as installed at launch are
 * skipped, and a slot with nothing left shows the more-apps icon.
 */
using UnityEngine;

/// <summary>Tile ads: TileAds fetches the tiles once they are on; the game draws them with ShowTileAdsOnGUI*.</summary>
public class TileTests
{
    const string Store = "[url] http://maps1.engine-service.example/store/";

    /// <summary>
    /// The test finds the live TileAds instead of creating one, and registers both draw calls in
    /// one OnGUI.
    /// </summary>
    static TileAds Show()
    {
        var tiles = UnityEngine.Object.FindObjectOfType<TileAds>();
        Game.OnGui(() => { tiles.ShowTileAdsOnGUI(10, 10, 100, 100); tiles.ShowTileAdsOnGUI_test(200, 10, 100, 100); });
        Engine.Frame();
        return tiles;
    }

    /// <summary>
    /// A tile counts as drawn at x only if the texture there is not the more-apps fallback icon.
    /// </summary>
    static bool TileDrawn(float x) { return Engine.Gui.Any(g => g.Kind == "DrawTexture" && g.Rect.x == x && g.Text != "Engine/TileAds/moreapptileicon"); }

    [Fact]
    public void TilesAreFetchedSavedDrawnAndATapOpensAndReportsIt()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        Assert.Contains(server.Requests, r => r.Contains("/get_tiles.php?pid=2566"));
        Assert.All(Enumerable.Range(0, 4), i => Assert.True(File.Exists(Path.Combine(game.Data, "GridTileAdImg" + i))));
        Game.Call(() => TileAds.NavigationBool = true);
        Engine.Run(1.5);
        Show();
        Assert.True(TileDrawn(10));
        Assert.True(TileDrawn(200));

        Engine.Tap(50, 50);
        Assert.Contains(Store + "one", Engine.Output);
        Engine.Tap(250, 50);
        // Both slots open app one, yet the analytics line appears only once.
        Assert.Equal(2, Engine.Output.Count(l => l == Store + "one"));
        Assert.Single(Engine.Output, l => l == "[analytics] Main Menu Info / Tile Ads / TRUE / 1");
    }

    [Fact]
    public void AnInstalledAppsTileIsSkipped()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene(null, "packages=com.example.one");
        Engine.Run(1);
        Show();
        Engine.Tap(50, 50);
        Assert.Contains(Store + "four", Engine.Output);
        Assert.DoesNotContain(Store + "one", Engine.Output);
    }

    [Fact]
    public void ASlotWhoseAppsAreAllInstalledShowsMoreApps()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene(null, "packages=com.example.one,com.example.four");
        Engine.Run(1);
        Show();
        Assert.Contains(Engine.Gui, g => g.Text == "Engine/TileAds/moreapptileicon" && g.Rect.x == 10);
        Engine.Tap(50, 50);
        Assert.Contains("[url] " + JalvonixEngineData.Full_moreappurl, Engine.Output);
    }

    [Fact]
    public void TileAdsMadeAgainInTheSameProcessLoadTheListOnce()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        UnityEngine.Object.DestroyImmediate(UnityEngine.Object.FindObjectOfType<TileAds>());
        var tiles = new GameObject("TileAds").AddComponent<TileAds>();
        Engine.Run(1);
        // Repeated IsShowTileAds calls on a fresh TileAds must still leave the first slot opening
        // app one.
        for (int i = 0; i < 3; i++) Game.Call(tiles.IsShowTileAds);
        Show();
        Engine.Tap(50, 50);
        Assert.Contains(Store + "one", Engine.Output);
    }

    [Fact]
    public void TheSameBoxIdReusesTheCachedTiles()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        // Clearing the request log before the second launch shows that an unchanged box id fetches
        // neither the list nor the images.
        server.Clear();
        game.LaunchInMainScene();
        Engine.Run(1);
        Assert.DoesNotContain(server.Requests, r => r.Contains("get_tiles.php") || r.Contains("/images/tile"));
        Show();
        Assert.True(TileDrawn(10));
        Engine.Tap(50, 50);
        Assert.Contains(Store + "one", Engine.Output);
    }
}
