/*
 * Tests the language tables. JalvonixEngineData.localisationdata fills static prompt texts by
 * index. LocalisationScript1.checklocalisation fills a component's button texts and page textures.
 * MainScene fills the texts of the language saved in localisationvalue. Indices 16 and -1 leave
 * the static texts unchanged.
 */
using UnityEngine;

/// <summary>The prompt texts of each language (JalvonixEngineData.localisationdata).</summary>
public class LocalisationTests
{
    [Fact]
    public void EachLanguageSetsItsTextsAndAnUnknownOneChangesNothing()
    {
        using var game = new Game();
        // Index 0 gives the English texts and an empty intwaittimercontent.
        JalvonixEngineData.localisationdata(0);
        Assert.Equal("Continue", JalvonixEngineData.trialcontinuebutton);
        Assert.Equal("Buy Now", JalvonixEngineData.waittimerbuynowbutton);
        Assert.Equal(string.Empty, JalvonixEngineData.intwaittimercontent);

        JalvonixEngineData.localisationdata(7);
        string middle = JalvonixEngineData.trialcontinuebutton;
        Assert.NotEqual("Continue", middle);
        Assert.NotEqual("NA", JalvonixEngineData.ApplicationName);

        // Index 15 uses a two-line continue text and has an empty buy-app header.
        JalvonixEngineData.localisationdata(15);
        Assert.Equal("Continue \n All feature with Ads", JalvonixEngineData.trialcontinuebutton);
        Assert.Equal(string.Empty, JalvonixEngineData.buyappheader);

        string name = JalvonixEngineData.ApplicationName, trial = JalvonixEngineData.trialperiodcontent;
        // Neither 16 nor -1 changes anything, so the index-15 texts remain.
        JalvonixEngineData.localisationdata(16);
        JalvonixEngineData.localisationdata(-1);
        Assert.Equal(name, JalvonixEngineData.ApplicationName);
        Assert.Equal(trial, JalvonixEngineData.trialperiodcontent);
        Assert.Equal("Continue \n All feature with Ads", JalvonixEngineData.trialcontinuebutton);
    }

    [Fact]
    public void EnglishTakesBackItsPageTexturesAndEachButtonHasItsOwnText()
    {
        using var game = new Game();
        var texts = new GameObject("Localisation").AddComponent<LocalisationScript1>();
        var page = new Texture2D(64, 64);
        texts.optiontext = page;
        Engine.Frame();
        // Switching to 1 and back to 0 must restore the very texture object assigned earlier.
        texts.checklocalisation(1);
        texts.checklocalisation(0);
        Assert.Same(page, texts.optiontext);
        texts.checklocalisation(7);
        Assert.DoesNotContain("сбросить", texts.exit);
        texts.checklocalisation(13);
        // For index 13 the hint and stop-timer buttons must each have text of their own, not the
        // buy texts.
        Assert.NotEqual(texts.onetouchbuyfullgame, texts.hintunlimitedbutton);
        Assert.NotEqual(texts.unlockpowersbuypowers, texts.stoptimerunlimitedbutton);
    }

    /// <summary>
    /// No saved value gives Beginner and stores 0. 2 gives Iniciante. 20 leaves beginnermode null.
    /// 256 falls back to Beginner. Each saved value stays in localisationvalue unchanged.
    /// </summary>
    [Theory]
    [InlineData(null, "Beginner", 0)]
    [InlineData(2, "Iniciante", 2)]
    [InlineData(20, null, 20)]
    [InlineData(256, "Beginner", 256)]
    public void MainSceneFillsTheSavedLanguagesTexts(int? saved, string beginner, int stored)
    {
        using var game = new Game();
        using var server = TestServer.Sample();
        game.LaunchInMainScene(() => { if (saved != null) PlayerPrefs.SetInt("localisationvalue", saved.Value); });
        Assert.Equal(beginner, UnityEngine.Object.FindObjectOfType<LocalisationScript1>().beginnermode);
        Assert.Equal(stored, PlayerPrefs.GetInt("localisationvalue"));
    }
}
