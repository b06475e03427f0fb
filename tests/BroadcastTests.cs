using UnityEngine;

/// <summary>Broadcast messages: BroadCast.Update fetches the description and its images once the broadcast is on.</summary>
public class BroadcastTests
{
    const string Image = "http://maps1.engine-service.example/V5/images/broadcast.png";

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
        server.Write("broadcast.php", Description("2", Image + "#http://a.example/1@NA#http://a.example/2"));
        game.Launch();
        Engine.Run(2);
        Assert.Single(server.Requests, r => r.EndsWith("/broadcast.png"));
        Assert.DoesNotContain(Engine.Output, l => l.StartsWith("Error:"));
    }
}
