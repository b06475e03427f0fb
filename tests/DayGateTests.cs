/*
 * Tests the date gates that switch features on by the number of days since install. Settle writes
 * an install date and a cached master-detail XML into PlayerPrefs, creates a JalvonixEngineData by
 * reflection, parses the XML and invokes the private DateCalculation. Flag then reads the
 * resulting static int flags. The banner test invokes ServerAds.DateCalculation1 the same way, and
 * the prompt test adds prompt intervals to the XML before choosing a prompt.
 */
using System.Reflection;
using UnityEngine;

/// <summary>Settings and day gates: DateCalculation, ServerAds.DateCalculation1 and the prompt choice.</summary>
public class DayGateTests
{
    /// <summary>
    /// Matches any field or method, public or private, static or instance, so the private members
    /// under test can be reached.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    // start-day tag, status tag, status "on" text, the flag it sets
    static readonly (string Day, string Status, string On, string Flag)[] Features =
    {
        ("fulladsstartday", "fulladsdisable", "1", "showFullAds"), ("intadsstartday", "intdisable", "1", "showRectAds"),
        ("waittimerdaystart", "waittimernewstatus", "1", "showWaitTimer"), ("broadcaststartday", "broadcastdata", "1@2@1", "showBroadcast"),
        ("reviewstartday", "reviewenable", "1", "showReviewPrompt"), ("buyappstartday", "buyappenable", "1", "showBuyPrompt"),
        ("moreappstartday", "moreappenable", "1", "showMorePrompt"), ("giftboxstartday", "giftboxstatus", "1", "showGiftBox"),
        ("tilesstartday", "tilesstatus", "1", "showTileAds"),
    };

    /// <summary>
    /// Sets CurDate3 daysSinceInstall days back and gives every feature a start day of 2. With on
    /// false, the status text's first character becomes 0, so 1 becomes 0 and 1@2@1 becomes 0@2@1.
    /// extra is placed before the feature tags.
    /// </summary>
    static JalvonixEngineData Settle(int daysSinceInstall, bool on, string fileType = "1", string extra = "")
    {
        PlayerPrefs.SetString("CurDate3", DateTime.Now.AddDays(-daysSinceInstall).ToBinary().ToString());
        PlayerPrefs.SetString("NewMasterDetailResponse", "<root>" + extra + string.Concat(Features.Select(f =>
            "<" + f.Day + ">2</" + f.Day + "><" + f.Status + ">" + (on ? f.On : "0" + f.On.Substring(1)) + "</" + f.Status + ">")) + "</root>");
        JalvonixEngineData.FileType = fileType;
        // Creates the instance by reflection, allowing a non-public constructor, so only the two
        // calls below fill its state.
        var engine = (JalvonixEngineData)Activator.CreateInstance(typeof(JalvonixEngineData), true);
        engine.FetchNewMasterDetail();
        typeof(JalvonixEngineData).GetMethod("DateCalculation", Any).Invoke(engine, null);
        return engine;
    }

    static int Flag(string name) { return (int)typeof(JalvonixEngineData).GetField(name, Any).GetValue(null); }

    [Fact]
    public void EachFeatureTurnsOnFromItsStartDayWithStatusOne()
    {
        using var game = new Game();
        Settle(1, true);
        // One day after install is before the start day of 2, so every flag stays 0. At two days
        // each flag is 1 and is also saved under its own name in PlayerPrefs. With status 0, even
        // nine days in, all flags are 0.
        Assert.All(Features, f => Assert.True(Flag(f.Flag) == 0, f.Flag + " on before its day"));
        Settle(2, true);
        Assert.All(Features, f => Assert.True(Flag(f.Flag) == 1, f.Flag + " off on its day"));
        Assert.All(Features, f => Assert.Equal(1, PlayerPrefs.GetInt(f.Flag)));
        Settle(9, false);
        Assert.All(Features, f => Assert.True(Flag(f.Flag) == 0, f.Flag + " on with status 0"));
    }

    [Fact]
    public void FileTypeThreeKeepsFullAndRectAdsOff()
    {
        using var game = new Game();
        // File type 3 keeps full and rect ads at 0 even 400 days in, while the wait timer still
        // turns on.
        Settle(400, true, "3");
        Assert.Equal(0, JalvonixEngineData.showFullAds);
        Assert.Equal(0, JalvonixEngineData.showRectAds);
        Assert.Equal(1, JalvonixEngineData.showWaitTimer);
    }

    /// <summary>
    /// Each row gives the file type, days since CurDate2, the banner status and the expected flag,
    /// with a start day of 2. One day gives 0, two days with status 1 gives 1, status 0 gives 0,
    /// and file type 3 gives 0.
    /// </summary>
    [Theory]
    [InlineData("1", 1, "1", 0)]
    [InlineData("1", 2, "1", 1)]
    [InlineData("1", 9, "0", 0)]
    [InlineData("3", 400, "1", 0)]
    public void BannersFollowTheirStartDayAndStatus(string fileType, int days, string status, int shown)
    {
        using var game = new Game();
        JalvonixEngineData.FileType = fileType;
        JalvonixEngineData.banner_Startday = "2";
        JalvonixEngineData.BannerAdsdisable = status;
        PlayerPrefs.SetString("CurDate2", DateTime.Now.AddDays(-days).ToBinary().ToString());
        typeof(ServerAds).GetMethod("DateCalculation1", Any).Invoke(Activator.CreateInstance(typeof(ServerAds), true), null);
        Assert.Equal(shown, ServerAds.showBannewAds);
        Assert.Equal(shown.ToString(), PlayerPrefs.GetString("RemoveAdsBG"));
        // user_info stores the day count, for example "9" for a date nine days back.
        Assert.Equal(days.ToString(), PlayerPrefs.GetString("user_info"));
    }

    /// <summary>
    /// The XML sets buy 2, review 3 and download 5. Counter 2 picks 1, 3 picks 2, 5 picks 3, 6
    /// (divisible by 2 and 3) picks 2, and 7 picks 0. At counter 2, a bought product or a buy count
    /// of 3 gives 0.
    /// </summary>
    [Theory]
    [InlineData(2, false, 0, 1)]
    [InlineData(3, false, 0, 2)]
    [InlineData(5, false, 0, 3)]
    [InlineData(6, false, 0, 2)]
    [InlineData(7, false, 0, 0)]
    [InlineData(2, true, 0, 0)]
    [InlineData(2, false, 3, 0)]
    public void PromptChoiceFollowsTheCounterAndTheServersEveryN(int promptCounter, bool bought, int buyShown, int expected)
    {
        using var game = new Game();
        var engine = Settle(5, true, extra: "<buyappprompt>2</buyappprompt><reviewprompt>3</reviewprompt><downloadappprompt>5</downloadappprompt>");
        JalvonixEngineData.PromptCounter = promptCounter;
        JalvonixEngineData.MaxBuycounter = buyShown;
        // productId1111 set to 1 stands for the bought product in the rows where bought is true.
        if (bought) PlayerPrefs.SetInt("productId1111", 1);
        typeof(JalvonixEngineData).GetMethod("FetchMasterDetail_Response_Link_Local", Any).Invoke(engine, null);
        Assert.Equal(expected, PlayerPrefs.GetInt("ShowPromptOnce"));
    }
}
