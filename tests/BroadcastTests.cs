/*
 * Covers the broadcast feature from launch to tap. Each test serves a broadcast description from
 * the test server and launches the game. The game scene then runs display_broadcast from OnGUI and
 * broadcast_counter from Update, and the test checks server requests, drawn textures, opened URLs
 * and the engine's broadcast indices. Description builds the XML the server answers with. Its
 * image field holds image#target entries joined by @. Every test makes two counter calls before it
 * expects the portrait background to be drawn.
 */
using UnityEngine;

/// <summary>Broadcast messages: BroadCast.Update fetches the description and its images once the broadcast is on.</summary>
public class BroadcastTests
{
    const string Image = "http://maps1.engine-service.example/V5/images/broadcast.png";

    /// <summary>
    /// Builds the broadcast.php reply. type and images go into their tags verbatim, so a caller can
    /// pass an empty image field (type 4) or several image#link entries joined with @.
    /// </summary>
    static string Description(string type, string images)
    {
        return "<root><broadcasttype>" + type + "</broadcasttype><broadcastid>9</broadcastid><broadcastheader>Head</broadcastheader>" +
            "<broadcasttext>Body text</broadcasttext><broadcastimagelink>" + images + "</broadcastimagelink>" +
            "<broadcastbuttontext>Go</broadcastbuttontext><broadcastbuttonlink>http://maps1.engine-service.example/go</broadcastbuttonlink></root>";
    }

    [Fact]
    public void AnNaImageEntryStartsNoRequest()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // The second entry's image is NA. The test therefore expects exactly one request for the
        // first image and no logged Error line.
        server.Write("broadcast.php", Description("2", Image + "#http://a.example/1@NA#http://a.example/2"));
        game.Launch();
        Engine.Run(2);
        Assert.Single(server.Requests, r => r.EndsWith("/broadcast.png"));
        Assert.DoesNotContain(Engine.Output, l => l.StartsWith("Error:"));
    }

    /// <summary>
    /// Counts the logged header-banner calls that end with True. The tap test compares this count
    /// before and after the tap to show that one more banner call follows it.
    /// </summary>
    static int Banners() { return Engine.Output.Count(l => l.StartsWith("[android] WebViewPlugin.setBannerHeaderView(77, <html>") && l.EndsWith(", True)")); }

    [Theory]
    [InlineData("1", 240, 500, "http://maps1.engine-service.example/promo", true)]
    [InlineData("1", 240, 500, "market://details?id=promo", false)]
    [InlineData("3", 40, 630, "https://maps1.engine-service.example/promo", true)]
    [InlineData("5", 30, 60, "http://maps1.engine-service.example/promo", true)]
    public void TheImageBroadcastShowsEveryNthEventAndATapMovesOn(string type, float x, float y, string target, bool opens)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        server.Write("broadcast.php", Description(type, Image + "#" + target));
        game.LaunchInMainScene();
        var mig = Game.EngineData;
        // The description and its image are both fetched during launch, before any game call.
        Assert.Contains(server.Requests, r => r.Contains("/broadcast.php?pid=2566"));
        Assert.Contains(server.Requests, r => r.EndsWith("/broadcast.png"));
        Game.OnGui(mig.display_broadcast);

        // After one counter call nothing is drawn. The second call plus a frame brings up the
        // portrait background.
        Game.Call(mig.broadcast_counter);
        Assert.False(Game.Drawn("Engine/Broadcast/Portrait/bg"));
        Game.Call(mig.broadcast_counter);
        Engine.Frame();
        Assert.True(Game.Drawn("Engine/Broadcast/Portrait/bg"));

        int banners = Banners();
        Engine.Tap(x, y);
        Engine.Frame();
        Assert.Equal(opens, Engine.Output.Contains("[url] " + target));
        Assert.False(Game.Drawn("Engine/Broadcast/Portrait/bg"));
        // After the tap, temp_broadcastTime and broadcast_index are both 1 for every row's type.
        Assert.Equal(1, JalvonixEngineData.temp_broadcastTime);
        Assert.Equal(1, JalvonixEngineData.broadcast_index);
        Assert.Equal(banners + 1, Banners());
    }

    [Fact]
    public void CloseMovesToTheNextBroadcastAndTheThirdEventShowsIt()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        var mig = Game.EngineData;
        Game.OnGui(mig.display_broadcast);
        Game.Call(mig.broadcast_counter);
        Game.Call(mig.broadcast_counter);
        Engine.Tap(440, 40);
        Engine.Frame();
        Assert.False(Game.Drawn("Engine/Broadcast/Portrait/bg"));
        Assert.Equal(1, JalvonixEngineData.broadcast_index);

        Game.Call(mig.broadcast_counter);
        Engine.Frame();
        Assert.True(Game.Drawn("Engine/Broadcast/Portrait/bg"));
    }

    [Fact]
    public void ABroadcastMadeAgainShowsItsOwnImageAndLink()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        // Serves a new image (query n=2) and link before destroying and re-creating BroadCast. The
        // new component must fetch and use this description, not the one loaded by the first
        // instance.
        server.Write("broadcast.php", Description("1", Image + "?n=2#http://maps1.engine-service.example/promo2"));
        UnityEngine.Object.DestroyImmediate(UnityEngine.Object.FindObjectOfType<BroadCast>());
        new GameObject("BroadCast").AddComponent<BroadCast>();
        Engine.Run(1);
        Assert.Contains(server.Requests, r => r.EndsWith("/broadcast.png?n=2"));
        var mig = Game.EngineData;
        Game.OnGui(mig.display_broadcast);
        Game.Call(mig.broadcast_counter);
        Game.Call(mig.broadcast_counter);
        Engine.Tap(240, 500);
        Assert.Contains("[url] http://maps1.engine-service.example/promo2", Engine.Output);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void TypeTwoDownloadsItsImagesOneAfterAnotherBeforeDrawing(bool allThere)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // With allThere false, the middle URL points at a missing image. The expected requests
        // then stop after it: each image is requested only after the previous one, and a failed
        // one ends the chain and keeps the broadcast from drawing.
        var images = new[] { Image + "?n=1", allThere ? Image + "?n=2" : Image.Replace("broadcast", "missing"), Image + "?n=3" };
        server.Write("broadcast.php", Description("2", string.Join("@", images.Select(i => i + "#http://a.example/"))));
        game.LaunchInMainScene();
        var mig = Game.EngineData;
        var fetched = server.Requests.Where(r => r.Contains("/V5/images/broadcast.png?") || r.Contains("missing"));
        // Substring(4) drops each request's four-character method prefix, so only the URLs are
        // compared, and in order.
        Assert.Equal(images.Take(allThere ? 3 : 2), fetched.Select(r => r.Substring(4)));
        Game.OnGui(mig.display_broadcast);
        Game.Call(mig.broadcast_counter);
        Game.Call(mig.broadcast_counter);
        Engine.Frame();
        Assert.Equal(allThere, Game.Drawn("Engine/Broadcast/Portrait/bg"));
    }

    [Fact]
    public void TypeFourIsTextOnlyAndItsButtonOpensTheLink()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // Type 4 with an empty image field. The test expects no image request, the body text to be
        // drawn, and the button tap to open the button link.
        server.Write("broadcast.php", Description("4", ""));
        game.LaunchInMainScene();
        var mig = Game.EngineData;
        Assert.DoesNotContain(server.Requests, r => r.Contains("/V5/images/broadcast"));
        Game.OnGui(mig.display_broadcast);
        Game.Call(mig.broadcast_counter);
        Game.Call(mig.broadcast_counter);
        Engine.Frame();
        Assert.True(Game.Drawn("Body text"));
        Engine.Tap(150, 720);
        Assert.Contains("[url] http://maps1.engine-service.example/go", Engine.Output);
    }
}
