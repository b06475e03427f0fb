/// <summary>Server answers the tests start from.</summary>
public static class Answers
{
    /// <summary>
    /// These are the settings served for master_detail_sdk.php unless a test passes its own to
    /// Launch.
    /// </summary>
    public const string Settings = "<root><adstartday>0</adstartday><banneradsdisable>1</banneradsdisable>" +
        "<fulladsstartday>0</fulladsstartday><fulladsdisable>1</fulladsdisable><waittimer>5:2,10:1</waittimer>" +
        "<analytics>2</analytics></root>";

    /// <summary>
    /// Builds the element names from action. For example, "getAds" gives a getAdsResponse element
    /// wrapping getAdsResult, and the result text is inserted unescaped.
    /// </summary>
    public static string Soap(string action, string result)
    {
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
            "<" + action + "Response xmlns=\"http://tempuri.org/\"><" + action + "Result>" + result + "</" + action + "Result></" + action + "Response></soap:Body></soap:Envelope>";
    }

    /// <summary>
    /// Maps request names to answer bodies. The settings argument replaces only the
    /// master_detail_sdk.php answer, and the other four answers are fixed.
    /// </summary>
    public static Dictionary<string, string> Launch(string settings = Settings)
    {
        return new Dictionary<string, string>
        {
            ["master_unique.php"] = "key1",
            ["appregistration.php"] = "1",
            ["master_detail_sdk.php"] = settings,
            ["getAdsDetails1"] = Soap("getAdsDetails1", "1#10#0#5"),
            ["getAds"] = Soap("getAds", "[\"%3Chtml%3Eheader%20banner%3C%2Fhtml%3E\",\"77\"]"),
        };
    }
}
