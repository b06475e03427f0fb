/*
 * Checks the privacy-consent screens by having the game scene run policyMethod or
 * policyValidationPrompt from OnGUI and then tapping their buttons by screen position. The first
 * test covers the two policy links, the checkbox and the PrivacyKey pref. The second covers the
 * validation prompt's OK and Exit buttons.
 */
using UnityEngine;

/// <summary>Privacy consent: the game calls policyMethod and policyValidationPrompt from its OnGUI.</summary>
public class ConsentTests
{
    [Fact]
    public void LinksOpenOkStoresConsentOnlyWithTheBoxChecked()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        Game.OnGui(Game.EngineData.policyMethod);
        Engine.Frame();
        Assert.True(Game.Drawn("Engine/PrivacyPolicy/Policy_prompt"));
        Assert.True(Game.Drawn("Engine/PrivacyPolicy/selectall"));

        Engine.Tap(200, 310);
        Assert.Contains("[url] http://policy.example/privacy.php", Engine.Output);
        Engine.Tap(200, 370);
        Assert.Contains("[url] http://policy.example/toc.php?appname=One Touch", Engine.Output);
        Engine.Tap(200, 530);
        Assert.Equal("set", PlayerPrefs.GetString("PrivacyKey"));

        // Deleting the key and tapping the checkbox unchecks it, so the select texture replaces
        // selectall. OK then stores nothing and fills Policymsg instead.
        PlayerPrefs.DeleteKey("PrivacyKey");
        Engine.Tap(60, 450);
        Engine.Frame();
        Assert.True(Game.Drawn("Engine/PrivacyPolicy/select"));
        Engine.Tap(200, 530);
        Assert.False(PlayerPrefs.HasKey("PrivacyKey"));
        Assert.StartsWith("Please accept", JalvonixEngineData.Policymsg);
    }

    [Fact]
    public void ValidationPromptOkClearsTheMessageExitRecordsTheRefusalAndQuits()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene();
        JalvonixEngineData.Policymsg = "Please accept";
        Game.OnGui(Game.EngineData.policyValidationPrompt);
        Engine.Frame();
        Assert.True(Game.Drawn("Please accept"));
        Engine.Tap(150, 465);
        Assert.Equal(string.Empty, JalvonixEngineData.Policymsg);

        // Exit logs the refusal to analytics and asks the engine to quit.
        Engine.Tap(300, 465);
        Assert.Contains("[analytics] terms false", Engine.Output);
        Assert.True(Engine.QuitRequested);
    }
}
