// Stand-in for the Android phone: the Java classes the scripts reach through the bridge
// (net.gree.unitywebview.WebViewPlugin, com.unity3d.player.UnityPlayer, android.widget.Toast).
// Device answers come from an optional key=value settings file; every other call prints one [android] line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace UnityEngine.Android
{
    public static class Device
    {
        static readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>
        {
            ["net.gree.unitywebview.WebViewPlugin"] = typeof(WebViewPlugin),
            ["com.unity3d.player.UnityPlayer"] = typeof(UnityPlayer),
            ["android.widget.Toast"] = typeof(Toast),
        };

        internal static Type Lookup(string className)
        {
            if (!classes.TryGetValue(className, out var type)) throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className);
            return type;
        }

        internal static void Reset()
        {
            settings.Clear();
            WebViewPlugin.clickIds.Clear();
            WebViewPlugin.adsClicked = false;
        }

        /// <summary>Reads the device settings file: one key=value a line.</summary>
        public static void Load(string file)
        {
            foreach (var line in File.ReadAllLines(file).Where(l => l.Contains('=')))
                Set(line.Substring(0, line.IndexOf('=')).Trim(), line.Substring(line.IndexOf('=') + 1).Trim());
        }

        public static void Set(string key, string value) { settings[key] = value; }

        internal static string Get(string key, string fallback) { return settings.TryGetValue(key, out var v) ? v : fallback; }
    }

    /// <summary>The web view plug-in's Java object: device answers and the ad views.</summary>
    public class WebViewPlugin
    {
        internal static readonly Dictionary<int, string> clickIds = new Dictionary<int, string>();
        internal static bool adsClicked;
        const string PhoneAgent = "Mozilla/5.0 (Linux; Android 10; Phone) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/90.0 Mobile Safari/537.36";

        static void Log(object[] args, [CallerMemberName] string method = "")
        {
            var shown = args.Select(a => a is string s ? (s.Length > 80 ? s.Substring(0, 80) + "..." : s) : Convert.ToString(a, CultureInfo.InvariantCulture));
            Engine.Print("[android] WebViewPlugin." + method + "(" + string.Join(", ", shown) + ")");
        }

        static string Get(string key, string fallback) { return Device.Get(key, fallback); }

        public string GetAndroidId() { return Get("androidId", "NA"); }
        public string GetOperatorName() { return Get("operatorName", "NA"); }
        public string GetCountryCode() { return Get("countryCode", "NA"); }
        public string GetIMSI() { return Get("imsi", "NA"); }
        public string GetDeviceId() { return Get("deviceId", "NA"); }
        public string GetUserAgent() { return Get("userAgent", PhoneAgent); }
        public string getUgent() { return Get("userAgent", PhoneAgent); }
        public string startTimer2() { return Get("userAgent", PhoneAgent); }
        public string getstartunity() { return Get("advId", "NA"); }
        public string getLocalIpAddress() { return Get("ip", "127.0.0.1"); }
        public string getNetworkMode() { return Get("networkMode", "NA"); }
        public string getNetworkType() { return Get("networkType", "WIFI"); }
        public string getNetworkName() { return Get("networkName", "NA"); }
        public bool isOnline() { return Get("online", "true") == "true"; }
        public string startApp() { return Get("dontKeepActivities", "false"); }
        public bool checkGiftBox() { return Get("giftBoxReady", "false") == "true"; }
        public float convertPixelsToDp(float px) { return px / float.Parse(Get("density", "1"), CultureInfo.InvariantCulture); }
        public bool isAppExists(string pkgName) { return Get("packages", "").Split(',').Select(p => p.Trim()).Contains(pkgName); }
        public byte[] convrtByteTopng(byte[] imgbyte) { return imgbyte; }
        public string getClickAdsId(int type) { return clickIds.TryGetValue(type, out var id) ? id : ""; }
        public void setClickAdsId(string clickAdsId, int type) { clickIds[type] = clickAdsId; }
        public bool getAdsClicked() { return adsClicked; }
        public void setAdsClicked(bool isclicked) { adsClicked = isclicked; }

        public string DownloadFromUrl(object[] a) { Log(a); return "downloading"; }
        public string Viberate(object[] a) { Log(a); return "true"; }
        public string showShareOption(object[] a) { Log(a); return "true"; }
        public void Init(object[] a) { Log(a); }
        public void Destroy(object[] a) { Log(a); }
        public void SetMargins(object[] a) { Log(a); }
        public void SetVisibility(object[] a) { Log(a); }
        public void LoadURL(object[] a) { Log(a); }
        public void LoadHtml(object[] a) { Log(a); }
        public void OpenSettingActivity(object[] a) { Log(a); }
        public void openURL(object[] a) { Log(a); }
        public void setBannerHeaderView(object[] a) { Log(a); }
        public void setBannerFooterView(object[] a) { Log(a); }
        public void DestroyRectWaitTimer(object[] a) { Log(a); }
        public void setSDKRectWaitTimer(object[] a) { Log(a); }
        public void setRectWaitTimerStatus(object[] a) { Log(a); }
        public void setMultiWaitTimerStatus(object[] a) { Log(a); }
        public void facebooksdkIntegration(object[] a) { Log(a); }
        public void setSDKMultiWaitTimer(object[] a) { Log(a); }
        public void DestroyMultiWaitTimer(object[] a) { Log(a); }
        public void startGiftBox(object[] a) { Log(a); }
        public void startDownloadGiftBox(object[] a) { Log(a); }
        public void setSDKFullAdView(object[] a) { Log(a); }
        public void setSDKRectAdView(object[] a) { Log(a); }
        public void setBrightnessLevel(object[] a) { Log(a); }
        public void reset(object[] a) { Log(a); }
        public void boostAppPerformance(object[] a) { Log(a); }
        public void getTilesWebView(object[] a) { Log(a); }
        public void setSDKFullWaitTimer(object[] a) { Log(a); }
        public void DestroyFullWaitTimer(object[] a) { Log(a); }
        public void setFullWaitTimerStatus(object[] a) { Log(a); }
    }

    /// <summary>The player activity: runOnUiThread runs the runnable at once.</summary>
    public class UnityPlayer
    {
        public static Activity currentActivity { get; } = new Activity();
    }

    public class Activity
    {
        public void runOnUiThread(AndroidJavaRunnable runnable) { runnable(); }
    }

    public class Toast
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        public static Toast makeText(object context, string text, int duration) { return new Toast(text); }
        public void show() { Engine.Print("[toast] " + text); }
    }
}
