// Stand-in for the Google Analytics plug-in (GoogleAnalyticsV3): it sends nothing; each hit is printed
// as one line "[analytics] <category> / <action> / <label> / <value>".
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
    public void StartSession() { }

    public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        Debug.Log("[analytics] " + eventCategory + " / " + eventAction + " / " + eventLabel + " / " + value);
    }

    public void LogEvent(EventHitBuilder builder)
    {
        LogEvent(builder.category, builder.action, builder.label, builder.value);
    }
}
