/*
 * Wraps one Android-side Java object and forwards Unity calls to it by method name, so the Unity
 * side controls a native web view, ad views, wait timers, gift boxes and device queries. Init must
 * run first, because it creates that object. Until then, every method that forwards a call returns
 * early or hands back a fixed value such as "downloading", "N/A", "NA", false, 0 or null. The
 * methods share only the Java handle, so they keep no order among themselves beyond Init coming
 * first. The Java side does the actual work.
 */
using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour {

	/// <summary>
	/// Receives messages passed to CallFromJS. Init resets it to null.
	/// </summary>
	Action<string> callback;
	/// <summary>
	/// Handle to the Java plugin object. Every forwarding method checks it for null, so it doubles
	/// as the "initialised" flag.
	/// </summary>
	AndroidJavaObject webView;
	/// <summary>
	/// Holds the last left and top margins given to SetMargins. Init resets it to zero.
	/// </summary>
	Vector2 offset;

  /// <summary>
  /// Creates the Java plugin and sends the size, type, ad height and ad id to its Init. The
  /// identifier it sends is the component's own GameObject name, from the inherited name property.
  /// </summary>
  public void Init(
			string go = "WebViewObject",
			int width = 0,
    	int height = 0,
			int type = 2,
			int adsheight = 0,
			string adsId = ""
			) {
	callback = null;
	offset = new Vector2(0, 0);
	// Builds the Java object from its fully qualified class name. After this line the null guards
	// elsewhere stop short-circuiting.
	webView = new AndroidJavaObject("net.gree.unitywebview.WebViewPlugin");
	// The argument order must match the Java Init signature exactly, because AndroidJavaObject
	// matches methods by name and argument types.
	webView.Call("Init", new object[]{name, width, height, type, adsheight, adsId});
  }

  /// <summary>
  /// Unity calls this when the component is destroyed, so the Java object gets its Destroy call
  /// without any explicit teardown.
  /// </summary>
  public void OnDestroy() {
    if (webView == null) return;
    webView.Call("Destroy", new object[]{});
  }

  public void SetMargins(int left, int top, int right, int bottom) {
    if (webView == null) return;
	// The offset is stored before forwarding, so it records the requested margins even if the Java
	// call fails.
	offset = new Vector2(left, top);
	webView.Call("SetMargins", new object[]{left, top, right, bottom});
  }

  public void SetVisibility(bool v) {
    if (webView == null) return;
    webView.Call("SetVisibility", new object[]{v});
  }

  public string getClickAdsId(int type) {
    // Before Init, this returns "downloading" rather than null. Callers can therefore compare
    // strings without a null check.
    if (webView == null) return "downloading";
    return webView.Call<string>("getClickAdsId", new object[]{type});
  }

  public void setClickAdsId(string clickAdsId,int type) {
    if (webView == null) return;
    webView.Call("setClickAdsId", new object[]{clickAdsId, type});
  }

  public void LoadURL(string url) {
    if (webView == null) return;
    webView.Call("LoadURL", new object[]{url});
  }

  public void LoadHtml(string url) {
    if (webView == null) return;
    webView.Call("LoadHtml", new object[]{url});
  }

  /// <summary>
  /// Forwards to the Java DownloadFromUrl method and returns that method's string result. Before
  /// Init it returns "downloading".
  /// </summary>
  public string DownloadAPK(string url,string name) {
	if (webView == null) return "downloading";
    return webView.Call<string>("DownloadFromUrl", new object[]{url,name});
  }

  public string GetAndroidId() {
	if (webView == null) return "downloading";
    return webView.Call<string>("GetAndroidId", new object[]{});
  }

  public string GetOperatorName() { 
	if (webView == null) return "downloading";
    return webView.Call<string>("GetOperatorName", new object[]{});
  }

  public string GetCountryCode() {
	if (webView == null) return "downloading";
    return webView.Call<string>("GetCountryCode", new object[]{});
  }

  public string GetIMSI() {
	if (webView == null) return "downloading";
    return webView.Call<string>("GetIMSI", new object[]{});
  }

  public string GetUserAgent() {
	if (webView == null) return "downloading";
    return webView.Call<string>("GetUserAgent", new object[]{});
  }

  public string GetUserAgent1() {
	if (webView == null) return "downloading";
    return webView.Call<string>("getUgent", new object[]{});
  }

  public string StartTimer() {
	if (webView == null) return "downloading";
    return webView.Call<string>("startTimer2", new object[]{});
  }

	public string GetDeviceId() {
	if (webView == null) return "downloading";
    return webView.Call<string>("GetDeviceId", new object[]{});
  }

  public void openSetting() {
	if (webView == null) return;
    webView.Call("OpenSettingActivity", new object[]{});
  }

  public void openUrl(string url) {
	if (webView == null) return;
    webView.Call("openURL", new object[]{url});
  }

  public string GetIpAddress() {
	// This fallback is spelled "NA", unlike the "N/A" used by the network getters below. Callers
	// comparing against a fallback must use the matching spelling.
	if (webView == null) return "NA";
    return webView.Call<string>("getLocalIpAddress", new object[]{});
  }

	public string GetNetworkMode() {
	if (webView == null) return "N/A";
    return webView.Call<string>("getNetworkMode", new object[]{});
  }

	public string Vibrate(int valuex) {
	if (webView == null) return "N/A";
    return webView.Call<string>("Viberate", new object[]{valuex});
  }

    public string DontKeepActivity() {
    if (webView == null) return "N/A";
    // This is the only forwarding call here without an explicit argument array. It relies on
    // Call's params object[] being empty.
    return webView.Call<string>("startApp");
  }

    public string showShareOption(string content, string AppName) {
    if (webView == null) return "N/A";
    return webView.Call<string>("showShareOption", new object[] { content, AppName });
  }

  /// <summary>
  /// Hands the image bytes to the Java side and returns the bytes it sends back. Before Init it
  /// returns null, not an empty array.
  /// </summary>
  public byte[] LoadImg(byte[] imgbyte) {
    if (webView == null) return null;
    return webView.Call<byte[]>("convrtByteTopng", new object[]{imgbyte});
  }

  public void EvaluateJS(string js) {
    if (webView == null) return;
    // Script runs through the URL loader using the javascript: scheme. For example,
    // EvaluateJS("go()") loads "javascript:go()".
    webView.Call("LoadURL",new object[]{"javascript:" + js});
  }

  /// <summary>
  /// Does nothing while callback is null. This is the only public method that does not depend on
  /// webView.
  /// </summary>
  public void CallFromJS(string message) {
    if (callback != null) callback(message);
  }

  /// <summary>
  /// Forwards eleven values in a fixed order that the Java signature must mirror. The footer
  /// variant uses the same list.
  /// </summary>
  public void setBannerHeaderView(string SDKID,string htmlres, string jalvonixAdsProviderID,int pos,int screenwidth, int screenheight,int adsWidth, int adsHeight,int topMargin, int leftMArgin,bool isDestroy) {
    if (webView == null) return;
    webView.Call("setBannerHeaderView", new object[]{SDKID,htmlres,jalvonixAdsProviderID, pos, screenwidth, screenheight, adsWidth, adsHeight,topMargin,leftMArgin,isDestroy});
  }

  public void setBannerFooterView(string SDKID,string htmlres, string jalvonixAdsProviderID,int pos,int screenwidth, int screenheight,int adsWidth, int adsHeight,int topMargin, int leftMArgin,bool isDestroy) {
    if (webView == null) return;
    webView.Call("setBannerFooterView", new object[]{SDKID,htmlres,jalvonixAdsProviderID, pos, screenwidth, screenheight, adsWidth, adsHeight,topMargin,leftMArgin, isDestroy});
  }

  /// <summary>
  /// Calls the same Java Destroy method as OnDestroy, so it tears down whatever that method covers,
  /// not just a banner.
  /// </summary>
  public void destroyBanner() {
    if (webView == null) return;
    webView.Call("Destroy", new object[]{});
  }

  /// <summary>
  /// Pairs with setSDKRectWaitTimer, and setRectWaitTimerStatus sets that timer's pending-destroy
  /// flag.
  /// </summary>
  public void DestroyRectWaitTimer() {
    if (webView == null) return;
		webView.Call("DestroyRectWaitTimer", new object[]{});
  }

  /// <summary>
  /// Unlike the banner setters, this takes no isDestroy flag and sends ten values.
  /// </summary>
  public void setSDKRectWaitTimer(string SDKID,string html, string rectADId,int pos,int screenwidth, int screenheight,int adsWidth, int adsHeight,int topMargin, int leftMArgin) {
    if (webView == null) return;
    webView.Call("setSDKRectWaitTimer", new object[]{SDKID,html,rectADId, pos, screenwidth, screenheight, adsWidth, adsHeight,topMargin,leftMArgin});
  }

  /// <summary>
  /// The clicked flag lives on the Java side. getAdsClicked and setAdsClicked read and write it
  /// through the bridge, and the wrapper keeps no copy. Before Init, getAdsClicked reports false.
  /// </summary>
  public bool getAdsClicked() {
    if (webView == null) return false;
    return webView.Call<bool>("getAdsClicked", new object[]{});
  }

  public void setAdsClicked(bool isclicked) {
    if (webView == null) return;
    webView.Call("setAdsClicked", new object[]{isclicked});
  }  

  public void setRectWaitTimerStatus(bool isPendingForDestroy) {
    if (webView == null) return;
    webView.Call("setRectWaitTimerStatus", new object[]{isPendingForDestroy});
  }

  public void setMultiWaitTimerStatus(bool isPendingForDestroy) {
    if (webView == null) return;
    webView.Call("setMultiWaitTimerStatus", new object[]{isPendingForDestroy});
  }
  /// <summary>
  /// Forwards the app id to the Java method facebooksdkIntegration.
  /// </summary>
  public void setSDKFacebook(string appid) {
    if (webView == null) return;
    webView.Call("facebooksdkIntegration", new object[]{appid});
  }

  /// <summary>
  /// Same eleven-value layout as the banner setters, routed to the multi wait timer.
  /// DestroyMultiWaitTimer and setMultiWaitTimerStatus act on the same timer.
  /// </summary>
  public void setSDKMultiWaitTimer(string SDKID,string htmlres, string jalvonixAdsProviderID,int pos,int screenwidth, int screenheight,int adsWidth, int adsHeight, int topMargin, int leftMArgin,bool isDestroy ) {
    if (webView == null) return;
		webView.Call("setSDKMultiWaitTimer", new object[]{SDKID,htmlres,jalvonixAdsProviderID, pos, screenwidth, screenheight, adsWidth, adsHeight,topMargin,leftMArgin, isDestroy});
  }

  public void DestroyMultiWaitTimer() {
    if (webView == null) return;
		webView.Call("DestroyMultiWaitTimer", new object[]{});
  }

  /// <summary>
  /// The download variant below adds a fifth value, uvn, before from. The two calls are not
  /// interchangeable.
  /// </summary>
  public void startGiftBox(string pid, string duc, string os,string from) {
    if (webView == null) return;
		webView.Call("startGiftBox", new object[]{pid, duc, os, from});
  }

  public void startDownloadGiftBox(string pid, string duc, string os,string uvn,string from) {
    if (webView == null) return;
		webView.Call("startDownloadGiftBox", new object[]{pid, duc, os, uvn, from});
  }

  /// <summary>
  /// Returns false before Init, which is the same result as a negative answer from Java.
  /// </summary>
  public bool checkGiftBox() {
    if (webView == null) return false;
		return webView.Call<bool>("checkGiftBox", new object[]{});
  }

  /// <summary>
  /// Returns 0 before Init, so any layout computed from it collapses to zero size.
  /// </summary>
  public float convertPixelsToDp(float px) {
    if (webView == null) return 0;
		return webView.Call<float>("convertPixelsToDp", new object[]{px});
  }

	/// <summary>
	/// Forwards twenty-five values positionally. Adding, removing or reordering a parameter
	/// requires the same change in the Java setSDKFullAdView signature.
	/// </summary>
	public void setSDKFullAdViewNEW(
	  string html,
      string duc,
      string PId,
		  int w,
     		int h,
        string adsId,
        string sessionId,
        string IMEI,
        string user_Agent,
        string Appversion,
        string android_id,
        string clickAdsid,
        int s_height,
        int s_width,
        string IpAdd,
        string NetworkType,
        string providerId,
        string userDay,    
        int h_width,
        int h_height,
        string networkName,
		bool shouldshowId,
    string engver,
    string inttimeout,
    string advId) {
        if (webView == null) return;
	    // The Java target is named setSDKFullAdView, without the NEW suffix.
	    webView.Call("setSDKFullAdView", new object[]{html, duc, PId, w ,h, adsId, sessionId, IMEI, user_Agent, Appversion, android_id, clickAdsid, s_height, s_width, IpAdd, NetworkType, providerId, userDay, h_width,h_height,networkName,shouldshowId, engver,inttimeout,advId});
  }

   /// <summary>
   /// Mirrors setSDKFullAdViewNEW value for value, except that the twenty-fourth value is the rect
   /// timeout.
   /// </summary>
   public void setSDKRectAdViewNEW(
    string html,
    string duc,
    string PId,
    int w,
    int h,
    string adsId,
    string sessionId,
    string IMEI,
    string user_Agent,
    string Appversion,
    string android_id,
    string clickAdsid,
    int s_height,
    int s_width,
    string IpAdd,
    string NetworkType,
    string providerId,
    string userDay,    
    int h_width,
    int h_height,
        string networkName,bool shouldshowId, string engver,
        string recttimeout,
        string advId
    ) {
        if (webView == null) return;
	    webView.Call("setSDKRectAdView", new object[]{html, duc, PId, w ,h,    adsId, sessionId, IMEI, user_Agent, Appversion, android_id, clickAdsid, s_height, s_width,    IpAdd, NetworkType, providerId, userDay, h_width,h_height,networkName,shouldshowId, engver,recttimeout,advId});
  }

  /// <summary>
  /// Both ints go to Java unchanged, and no range is checked here.
  /// </summary>
  public void setBrightnessLevel(int value,int minBatteryLevel) {
    if (webView == null) return;
    webView.Call("setBrightnessLevel", new object[]{value,minBatteryLevel});
  }

  public void reset() {
    if (webView == null) return;
    webView.Call("reset", new object[]{});
  }

  /// <summary>
  /// Returns false before Init, so an uninitialised bridge reads as offline.
  /// </summary>
  public bool isOnline() {
    if (webView == null) return false;
    return webView.Call<bool>("isOnline", new object[]{});
  }

  public string GetNetworkName() {
    if (webView == null) return "N/A";
    return webView.Call<string>("getNetworkName", new object[]{});
  }

  public string GetNetworkType() {
    if (webView == null) return "N/A";
    return webView.Call<string>("getNetworkType", new object[]{});
  }

  public void boostAppPerformance(string applicationPackage) {
    if (webView == null) return;
    webView.Call("boostAppPerformance", new object[]{applicationPackage});
  }

  /// <summary>
  /// Forwards to the Java method isAppExists, which is spelled differently from this wrapper.
  /// </summary>
  public bool IsAppExist(String pkgName) {
    if (webView == null) return false;
    return webView.Call<bool>("isAppExists", new object[]{pkgName});
  }

    /// <summary>
    /// Sends the URL with device size, container size and margins, in that order, to the Java tiles
    /// view.
    /// </summary>
    public void getTilesWebView(string url, int deviceWidth, int deviceHeight, int containerWidth, int containerHeight, int topMargin, int leftMargin) {
    if (webView == null) return;
    webView.Call("getTilesWebView", new object[]{url, deviceWidth, deviceHeight, containerWidth, containerHeight, topMargin, leftMargin});
  }

  /// <summary>
  /// Ten values, laid out like setSDKRectWaitTimer. DestroyFullWaitTimer and setFullWaitTimerStatus
  /// act on the same timer.
  /// </summary>
  public void setSDKFullWaitTimer(string SDKID,string html, string intADId,int pos,int screenwidth, int screenheight,int adsWidth, int adsHeight,int topMargin, int leftMArgin) {
    if (webView == null) return;
    webView.Call("setSDKFullWaitTimer", new object[]{SDKID,html,intADId, pos, screenwidth, screenheight, adsWidth, adsHeight,topMargin,leftMArgin});
  }

  public void DestroyFullWaitTimer() {
    if (webView == null) return;
	webView.Call("DestroyFullWaitTimer", new object[]{});
  }

  public void setFullWaitTimerStatus(bool isPendingForDestroy) {
    if (webView == null) return;
	webView.Call("setFullWaitTimerStatus", new object[]{isPendingForDestroy});
  }

    /// <summary>
    /// Forwards to getstartunity. Before Init it returns "downloading", the same fallback as the
    /// other identifier getters.
    /// </summary>
    public string GetGPId() {
	if (webView == null) return "downloading";
    return webView.Call<string>("getstartunity", new object[]{});
    }

}
