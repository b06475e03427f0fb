using UnityEngine;

/// <summary>The prompt texts of each language (JalvonixEngineData.localisationdata).</summary>
public class LocalisationTests
{
    [Fact]
    public void EachLanguageSetsItsTextsAndAnUnknownOneChangesNothing()
    {
        using var game = new Game();
        JalvonixEngineData.localisationdata(0);
        Assert.Equal("Continue", JalvonixEngineData.trialcontinuebutton);
        Assert.Equal("Buy Now", JalvonixEngineData.waittimerbuynowbutton);
        Assert.Equal(string.Empty, JalvonixEngineData.intwaittimercontent);

        JalvonixEngineData.localisationdata(7);
        string middle = JalvonixEngineData.trialcontinuebutton;
        Assert.NotEqual("Continue", middle);
        Assert.NotEqual("NA", JalvonixEngineData.ApplicationName);

        JalvonixEngineData.localisationdata(15);
        Assert.Equal("Continue \n All feature with Ads", JalvonixEngineData.trialcontinuebutton);
        Assert.Equal(string.Empty, JalvonixEngineData.buyappheader);

        string name = JalvonixEngineData.ApplicationName, trial = JalvonixEngineData.trialperiodcontent;
        JalvonixEngineData.localisationdata(16);
        JalvonixEngineData.localisationdata(-1);
        Assert.Equal(name, JalvonixEngineData.ApplicationName);
        Assert.Equal(trial, JalvonixEngineData.trialperiodcontent);
        Assert.Equal("Continue \n All feature with Ads", JalvonixEngineData.trialcontinuebutton);
    }
}
