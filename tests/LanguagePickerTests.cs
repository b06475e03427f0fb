/*
 * Tests the language screen opened by the first launch and the dialogs that can cover it, tapping
 * at positions on the 480 by 800 screen. A tile tap stores the language index, logs analytics and
 * loads MainScene. Later launches go straight to MainScene, and Back from the language screen
 * returns there. The other tests raise the trial, developer-option and upgrade dialogs through
 * server settings, prefs or device settings and press their buttons.
 */
using UnityEngine;

/// <summary>The language screen as the start opens it: the picker, and the trial, developer-option and upgrade dialogs over it.</summary>
public class LanguagePickerTests
{
    [Fact]
    public void ATapOnATileStoresItsLanguageAndOpensMainScene()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.Launch();
        Engine.Run(2);
        Assert.Equal("select_language", Application.loadedLevelName);

        // This position is the Portuguese tile, index 2, whose beginner text is Iniciante.
        Engine.Tap(300, 160);
        Engine.Run(0.1);
        Assert.Equal(2, PlayerPrefs.GetInt("localisationvalue"));
        Assert.Single(Engine.Output, l => l == "[analytics] Main Menu Info / Select Language / Portuguese / 1");
        Assert.Equal("MainScene", Application.loadedLevelName);
        Assert.Equal("Iniciante", UnityEngine.Object.FindObjectOfType<LocalisationScript1>().beginnermode);

        game.Launch();
        Engine.Run(1);
        Assert.Equal("MainScene", Application.loadedLevelName);
        // Opening the picker by hand and pressing Back returns to MainScene without storing a
        // choice.
        Application.LoadLevel("select_language");
        Engine.Run(1);
        Assert.Equal("select_language", Application.loadedLevelName);
        Engine.Back();
        Assert.Equal("MainScene", Application.loadedLevelName);
    }

    [Fact]
    public void AReleaseOverAnotherTileStoresNothingButStillOpensMainScene()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.Launch();
        Engine.Run(2);
        // Pressing on one tile and releasing over another stores no language and logs nothing, yet
        // MainScene still loads.
        Engine.Tap(300, 160, 420, 160);
        Assert.False(PlayerPrefs.HasKey("localisationvalue"));
        Assert.DoesNotContain(Engine.Output, l => l.StartsWith("[analytics] Main Menu Info"));
        Assert.Equal("MainScene", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(470, true)]
    [InlineData(560, false)]
    public void TrialDialogShowsUntilEitherButtonStoresTheKey(float buttonY, bool buy)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // adstartday 1, an install date three days back and a saved language make the trial dialog
        // appear at launch.
        server.SetSettings("adstartday", "1");
        game.Prefs(() =>
        {
            PlayerPrefs.SetString("CurDate2", DateTime.Now.AddDays(-3).ToBinary().ToString());
            PlayerPrefs.SetInt("localisationvalue", 2);
        });
        game.Launch();
        Engine.Run(2);
        Assert.True(Game.Drawn("Engine/Trial Period/prompt-bg"));
        // Fills the Portuguese texts so the drawn continue button can be compared with them.
        JalvonixEngineData.localisationdata(2);
        Assert.True(Game.Drawn(JalvonixEngineData.trialcontinuebutton));

        // The row's y picks the button: 470 sets waitBool true and 560 leaves it false. Both store
        // TrialKey and close the dialog, and the screen stays select_language.
        Engine.Tap(115, buttonY);
        var waitBool = typeof(JalvonixEngineData).GetField("waitBool", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        Assert.Equal(buy, (bool)waitBool.GetValue(null));
        Assert.Equal("set", PlayerPrefs.GetString("TrialKey"));
        Engine.Frame();
        Assert.False(Game.Drawn("Engine/Trial Period/prompt-bg"));
        Assert.Equal("select_language", Application.loadedLevelName);
    }

    [Fact]
    public void DeveloperOptionNoteCoversTheScreenAndOpensTheSettings()
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // dontKeepActivities on the device makes a Note window the second GUI element. Its button
        // opens the device settings.
        game.Launch("dontKeepActivities=true");
        Engine.Run(2);
        Assert.Equal("Window", Engine.Gui[1].Kind);
        Assert.Equal("Note", Engine.Gui[1].Text);
        Assert.True(Game.Drawn("Change Settings"));
        Engine.Tap(237, 540);
        Assert.Contains("[android] WebViewPlugin.OpenSettingActivity()", Engine.Output);
    }

    [Theory]
    [InlineData("1")]
    [InlineData("2")]
    public void UpgradePromptContinuesOrQuits(string type)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        // Version 1.30 with force type 1 or 2 brings up the upgrade prompt. The tapped button
        // closes it for type 1 and quits for type 2.
        server.SetSettings("versionupdate", "1.30", "versionforceupdatetype", type);
        game.Launch();
        Engine.Run(2);
        Assert.True(Game.Drawn("Engine/Prompts/prompt"));
        Assert.True(Game.Drawn(JalvonixEngineData.Full_versiontext));

        Engine.Tap(300, 560);
        Engine.Frame();
        Assert.Equal(type == "2", Engine.QuitRequested);
        if (type == "1") Assert.False(Game.Drawn("Engine/Prompts/prompt"));
        else Assert.Contains("[quit]", Engine.Output);
    }
}
