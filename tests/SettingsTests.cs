/*
 * FetchNewMasterDetail is fed a cached XML answer stored under NewMasterDetailResponse. Reflection
 * then checks, field by field, what the parse leaves on JalvonixEngineData. Answer passes every
 * tag's value through one function, so a single builder yields both a fully tagged answer and an
 * all-blank one.
 */
using System.Collections;
using System.Reflection;
using System.Xml;
using UnityEngine;

/// <summary>The settings parse (FetchNewMasterDetail) from the cached server answer.</summary>
public class SettingsTests
{
    /// <summary>
    /// Each XML text tag maps to the name of the field the parse writes it into. Value looks these
    /// names up by reflection, so a renamed field fails its lookup assert.
    /// </summary>
    static readonly Dictionary<string, string> TextTags = new Dictionary<string, string>
    {
        ["adstartday"] = "banner_Startday", ["reviewprompt"] = "Full_reviewprompt", ["buyappprompt"] = "Full_buyappprompt",
        ["downloadappprompt"] = "Full_downloadappprompt", ["reviewstartday"] = "ReviewPrompt_Startday", ["reviewenable"] = "ReviewPromptdisable",
        ["reviewtext"] = "Full_reviewtext", ["reviewurl"] = "Full_reviewurl", ["removeapptext"] = "Full_removeapptext",
        ["removeappurl"] = "Full_removeappurl", ["buyappstartday"] = "BuyPrompt_Startday", ["buyappenable"] = "BuyPromptdisable",
        ["buyapptext"] = "Full_buyapptext", ["buyappurl"] = "Full_buyappurl", ["moreappstartday"] = "MorePrompt_Startday",
        ["moreappenable"] = "MorePromptdisable", ["moreapptext"] = "Full_moreapptext", ["versiontext"] = "Full_versiontext",
        ["versiontimercheck"] = "Full_versiontimercheck", ["versionupdate"] = "Full_versionupdate", ["versionforceupdatetype"] = "ischoiceorForceUpdate",
        ["fulladsdisable"] = "Full_fulladsdisable", ["fulladsstart"] = "Full_fulladsStartdisable", ["fulladsend"] = "Full_fulladsExitdisable",
        ["waittimerdaystart"] = "waittimer_daystart", ["waittimernewstatus"] = "waittimernewstatus", ["broadcaststartday"] = "Broadcast_Startday",
        ["intdisable"] = "Full_Rectadsdisable", ["intadsstartday"] = "Rect_Startday", ["banneradsdisable"] = "BannerAdsdisable",
        ["fulladsstartday"] = "Full_StartDay", ["giftboxstartday"] = "GiftBox_StartDay", ["giftboxstatus"] = "GiftboxStatus",
        ["GiftBoxUID"] = "giftBoxUID", ["analytics"] = "AnalyticsStatus", ["tilesstartday"] = "TileAds_Startday",
        ["tilesstatus"] = "TileAdsStatus", ["TileAdsBoxUID"] = "TileAdsBoxUID", ["inttimeout"] = "inttimeout", ["recttimeout"] = "recttimeout",
    };

    /// <summary>
    /// The tuple holds the target field and the int sent, which the parse must turn back into that
    /// int.
    /// </summary>
    static readonly Dictionary<string, (string Field, int Value)> NumberTags = new Dictionary<string, (string, int)>
    {
        ["waittimerdaycount"] = ("WaitTimer_Daycount", 4), ["multiwaitimeradtime"] = ("multiwaitvalue", 6),
        ["rectwaitimeradtime"] = ("Rectwaitvalue", 7), ["fullwaitimeradtime"] = ("Intwaitvalue", 8),
    };

    /// <summary>
    /// The nested groups match the asserts below. There are two header rows, (11,3,headsite) and
    /// (12,1,headsite2), and one footer row, (21,2,footsite). The full-ad group's plain numbers 5,
    /// 1, 2 come back as FullAds_LevelMAx, LevelSuccessStart and LevelFailedStart. The rect group's
    /// 4, 6, 7, 1, 2 come back as the matching RectAds fields.
    /// </summary>
    const string Navigation = "[[[[\"11\",\"3\",\"headsite\"],[\"12\",\"1\",\"headsite2\"]]],[[[\"21\",\"2\",\"footsite\"]]]," +
        "[[\"2\",\"3\"],[\"1\",\"2\",\"3\"],[\"4\"],\"5\",\"1\",\"2\",[[\"31\",\"1\",\"fullsite\"]]]," +
        "[[\"3\"],\"4\",\"6\",\"7\",\"1\",\"2\",[[\"41\",\"1\",\"rectsite\"]]],[[\"2\",\"4\",\"6\"]],[[\"3\",\"5\"]]]";

    /// <summary>
    /// Text tags hand value their own tag name, and number tags hand it their number as text. The
    /// extra tags pass fixed samples, including a version url with a trailing space that the parse
    /// is expected to trim.
    /// </summary>
    static string Answer(Func<string, string> value)
    {
        var tags = TextTags.Keys.Select(t => "<" + t + ">" + value(t) + "</" + t + ">")
            .Concat(NumberTags.Select(n => "<" + n.Key + ">" + value(n.Value.Value.ToString()) + "</" + n.Key + ">"))
            .Append("<versionurl>" + value("http://example.test/new ") + "</versionurl>")
            .Append("<moreappurl>" + value("x") + "</moreappurl>")
            .Append("<waittimer>" + value("5:2,10:1") + "</waittimer>")
            .Append("<broadcastdata>" + value("1@3@9") + "</broadcastdata>")
            .Append("<sdkandnavigation>" + value(Navigation) + "</sdkandnavigation>");
        return "<root>" + string.Concat(tags) + "</root>";
    }

    static JalvonixEngineData Parse(string answer)
    {
        PlayerPrefs.SetString("NewMasterDetailResponse", answer);
        // Activator with nonPublic true reaches a non-public parameterless constructor, giving a
        // bare instance outside any scene.
        var engine = (JalvonixEngineData)Activator.CreateInstance(typeof(JalvonixEngineData), true);
        engine.FetchNewMasterDetail();
        return engine;
    }

    static object Value(JalvonixEngineData engine, string name)
    {
        // The search covers static and instance, public and non-public members, so one helper
        // reads both kinds; static fields are read with a null target.
        var f = typeof(JalvonixEngineData).GetField(name, BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        Assert.True(f != null, "no field " + name);
        return f.GetValue(f.IsStatic ? null : engine);
    }

    [Fact]
    public void EveryTagSetsItsFieldListsAndCounts()
    {
        using var game = new Game();
        // Text tags become "v-" plus the tag name; numbers and samples pass through unchanged.
        var engine = Parse(Answer(v => TextTags.ContainsKey(v) ? "v-" + v : v));

        foreach (var tag in TextTags)
            Assert.Equal("v-" + tag.Key, Value(engine, tag.Value));
        Assert.Equal("v-analytics", PlayerPrefs.GetString("AnalyticsStatus"));
        Assert.Equal("v-TileAdsBoxUID", PlayerPrefs.GetString("ad_TileAdsBoxUID"));
        foreach (var number in NumberTags.Values) Assert.Equal(number.Value, Value(engine, number.Field));
        Assert.Equal("http://example.test/new", Value(engine, "Full_versionurl"));
        Assert.StartsWith("https://", (string)Value(engine, "Full_moreappurl"));

        // Each count:seconds pair is stored seconds first: 5:2 becomes 2,5 and 10:1 becomes 1,10.
        // WaitSeconds takes the first 2.
        Assert.Equal(new[] { "2", "5", "1", "10" }, JalvonixEngineData.WaitTimer.Cast<string>());
        Assert.Equal(2, Value(engine, "WaitSeconds"));
        Assert.Equal("1", Value(engine, "broadcastStatus"));
        Assert.Equal(3, JalvonixEngineData.broadcastCounter);
        Assert.Equal(3, JalvonixEngineData.broadcastTime);

        Assert.Equal(new[] { (11, 3, "headsite"), (12, 1, "headsite2") }, JalvonixEngineData.BHeaderList.Select(r => (r.Pname, r.wtg, r.SiteId)));
        Assert.Equal((21, 2, "footsite"), JalvonixEngineData.BFooterList.Select(r => (r.Pname, r.Wtg, r.SiteId)).Single());
        Assert.Single(JalvonixEngineData.FullList);
        Assert.Single(JalvonixEngineData.RectList);
        Assert.Equal(2, JalvonixEngineData.Arr_FullNavigationCounter.Count);
        Assert.Equal(2, Value(engine, "FullAds_Time"));
        Assert.Equal(3, JalvonixEngineData.Arr_FullLevelSuccessCounter.Count);
        Assert.Single(JalvonixEngineData.Arr_FullLevelFailedCounter);
        Assert.Equal((5, 1, 2), ((int)Value(engine, "FullAds_LevelMAx"), (int)Value(engine, "FullAds_LevelSuccessStart"), (int)Value(engine, "FullAds_LevelFailedStart")));
        Assert.Equal(1, Value(engine, "RectAds_Time"));
        Assert.Equal((4, 6, 7, 1, 2), ((int)Value(engine, "RectAds_LevelSuccess"), (int)Value(engine, "RectAds_LevelFailed"), (int)Value(engine, "RectAds_LevelMAx"),
            (int)Value(engine, "RectAds_LevelSuccessStart"), (int)Value(engine, "RectAds_LevelFailedStart")));
        Assert.Single(JalvonixEngineData.Arr_RectLevelSuccessCounter);
        Assert.Single(JalvonixEngineData.Arr_RectLevelFailedCounter);
        Assert.Equal(2, JalvonixEngineData.Arr_WaitTimer_Counter.Count);
    }

    [Theory]
    [InlineData("NA")]
    [InlineData("")]
    public void NaOrEmptyTagKeepsTheEarlierValue(string blank)
    {
        using var game = new Game();
        // A second parse over an answer where every tag is NA or empty must leave the first
        // parse's values, lists and counts in place.
        var engine = Parse(Answer(v => TextTags.ContainsKey(v) ? "v-" + v : v));
        PlayerPrefs.SetString("NewMasterDetailResponse", Answer(v => blank));
        engine.FetchNewMasterDetail();

        foreach (var tag in TextTags)
            Assert.Equal("v-" + tag.Key, Value(engine, tag.Value));
        foreach (var number in NumberTags.Values) Assert.Equal(number.Value, Value(engine, number.Field));
        Assert.Equal(4, JalvonixEngineData.WaitTimer.Count);
        Assert.Equal(2, JalvonixEngineData.BHeaderList.Count);
    }

    [Fact]
    public void MalformedCachedAnswerThrows()
    {
        using var game = new Game();
        // The adstartday element is never closed, so the XML reader's exception reaches the test
        // uncaught.
        Assert.Throws<XmlException>(() => Parse("<root><adstartday>1</root>"));
    }
}
