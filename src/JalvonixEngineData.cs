/*
 * Holds the shared state of an ad and prompt engine as fields of a partial MonoBehaviour: app and
 * device identity strings, server links, per-placement ad settings and counters, prompt and
 * wait-timer textures and fonts, and banner layout values. Most fields are static, so one copy
 * belongs to the type and is seen by every instance of the component in every scene, while Unity
 * does not serialize static fields or show them in the Inspector. Unset values are marked in three
 * ways, "NA", string.Empty or null, and textures, fonts, WWW handles and ArrayLists start as null.
 * Any reader therefore has to test each field against its own default before use. Many ad and
 * wait-timer settings have a temp_ twin declared beside them.
 */
using UnityEngine;
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;



public partial class JalvonixEngineData : MonoBehaviour {

    /// <summary>
    /// A public instance field on a MonoBehaviour is serialized, so a value set in the Inspector
    /// replaces this default of 0 for that component only.
    /// </summary>
    public long intallTimeofApp;

    /// <summary>
    /// Private static flag, so it can only be read or changed from inside this class, and the value
    /// is shared by all instances.
    /// </summary>
    public static bool shouldShowId = false;
    static bool waitBool = true;
    /// <summary>
    /// Kept as a string, like the other identity fields below, so numeric use needs a parse first.
    /// </summary>
    public static string DUC = "70";
    /// <summary>
    /// Each identity field starts as "NA" rather than null, so comparing or concatenating it before
    /// a real value arrives does not throw.
    /// </summary>
    public static string ApplicationName = "NA";
    public static string Offset = "-";
    public static string AppVersionNo = "NA";
    public static string AppBuildNo = "NA";
    public static string FileType = "NA";
    public static string BuyAppStatus = "NA";
    public static string FreeAppStatus = "NA";
    public static string EngVerNo = "1.3";
    public static string OS_ID = "NA";
    public static string PhoneModel = "NA";
    public static string IMEI = "NA";
    public static string IMSI = "NA";
    public static string CountryCode = "NA";
    public static string ApplicationLanguage = "NA";
    public static string OperatorName = "NA";
    public static string FileAuthorizeStatus = "NA";
    public static string PhoneLanguage = "NA";
    public static string DeviceName = "NA";
    public static string UserAgent = "NA";
    public static string OSVersion = "NA";
    public static string Android_ID = "NA";
    //webviewObject
    public static WebViewObject webViewObject = null;
    /// <summary>
    /// The three web view references are static and start null, so a caller has to check for null
    /// before using any of them.
    /// </summary>
    public static WebViewObject webViewObject1 = null;
    public static WebViewObject webViewObject2 = null;
    //broadcast
    public static int broadcastCounter = 0;
    /// <summary>
    /// Plain int counters start at 0 and, being static, keep their value across scene loads until
    /// the process ends or code resets them.
    /// </summary>
    public static int broadcastTime = 0;
    //Gift Ads Status
    public static bool chkGiftBox = false;
    //Engine Response
    public static bool BannerAdsconn = false;
    public static int PromptCounter = 0;
    //full Ads...
	public static Texture Full_bg = null;
    /// <summary>
    /// Null until an array is assigned, so indexing or reading Length before then throws a
    /// NullReferenceException.
    /// </summary>
    public static Texture2D[] Image_Wait=null;

    /// <summary>
    /// DateTime is a value type, so until assigned these hold DateTime.MinValue, not null, and a
    /// day difference taken against it would be very large.
    /// </summary>
    private DateTime installationDate;
    private DateTime currentDate;
    /// <summary>
    /// Day counts are kept as strings starting at "0" and need parsing before any date arithmetic.
    /// </summary>
    private string dayValue = "0";
    private string dayValue1 = "0";

    public static int showFullAds = 0;
	public static int showRectAds = 0;
	
	
	
	/// <summary>
	/// Static and null at start, so one skin would be shared by every instance once assigned.
	/// </summary>
	private static GUISkin customskin = null;
	
	public static bool fulladsstartcall=true;
	

	
	/// <summary>
	/// Legacy Unity WWW request handles. Each field holds one request at a time, and assigning a
	/// new request drops the reference to the earlier one.
	/// </summary>
	WWW w_getresponse;
	WWW w_FullAdsdetail;
	
	
	/// <summary>
	/// An XmlDocument must be created and loaded before SelectNodes or other queries, and the node
	/// lists below stay null until such a query fills them.
	/// </summary>
	XmlDocument xmlDoc;
	public static bool isvalue_ver = false;
	private int label = 0;
    private int navigation = 0;
    private int buyclick = 0;
    private int buysuccess = 0;


    /// <summary>
    /// Unlike most strings here, these two responses start as null, so a check against "NA" or
    /// string.Empty will not detect that they are unset.
    /// </summary>
    public static string NetResponse = null;
    public static string settingRes = null;
    /// <summary>
    /// Instance array, null until assigned, so each component keeps its own split response.
    /// </summary>
    string[] masterResponse = null;


    //WAIT TIMER...........
    public static int showWaitTimer = 0;
    public static Texture waitbuy = null;
    public static Texture waitcontinue = null;
    public static Texture waitprompt = null;
    static bool WaitTimerStart = false;
    /// <summary>
    /// Static array with no initializer, so it is null until assigned, and Length or indexing
    /// before then throws.
    /// </summary>
    static string[] WaitTimerStr;

    public static Font myfont2;
    /// <summary>
    /// ArrayList holds items as object, so each element has to be cast back to its type when read,
    /// and the list is null until created.
    /// </summary>
    public static ArrayList WaitTimer;

    public static Texture WaitBG_Large = null;
    public static Texture close = null;
    public static Texture waitprompt_Large = null;
    public static Texture Intwaitprompt_Large = null;
    public static Texture policyBG = null;
    public static Texture Policy_prompt = null;
    public static Texture policy_OK = null;
    public static Texture Policy_ckhbox = null;
    public static Texture Policy_ckhbox1 = null;
    public static Texture TrialBG = null;
    public static Texture trialbutton = null;
    public static Texture TrialAppicon = null;
    public static Texture TrialAppicon1 = null;

    /// <summary>
    /// Private static fonts start null and are shared by every instance once set.
    /// </summary>
    static Font btnFont = null;
    static Font WaitLargeAppFont = null;
    static Font myFont1 = null;
    static Font policyFont = null;
    static Font policyPromptFont = null;
    static Font trialfont = null;



    //DB
    public static string sdkParam = "NA";

	/// <summary>
	/// Provider arrays are null until assigned, so their length is only known after assignment.
	/// </summary>
	public static string[] fullAdsProvider;
	public static string [] rectAdsProvider;

	public static int headerVal = 0;
    public static int footerVal = 0;
    public static bool largeWaitBool = false;
    public static bool smallwaitbool = false;
    public static bool Rectwaitbool = false;
    public static bool Intwaitbool = false;
    public static bool skipwaitprompt = false;
    public static string url;
    AudioClip bgSound = null;
    //Banner Ads
    public static int adsheight = 50;
	/// <summary>
	/// Banner sizes are ints, so any halving of them uses integer division: 468 / 2 gives 234,
	/// while an odd width such as 469 also gives 234.
	/// </summary>
	public static int Hbannerwidth = 468;
	public static int Fbannerwidth = 468;
	public static int Hbannerheight = 50;
	public static int Fbannerheight = 50;
	public static int addwidth = 640;
	/// <summary>
	/// Screen.width and Screen.height are ints, so these initializers divide in integers and then
	/// convert to float, once, when the static fields are initialized. On a 1081 by 1925 screen
	/// addx is 540, addy1 is 1900 and bannerHeight is 1925/10 + 1925/20 = 192 + 96 = 288. These
	/// values do not follow later changes to resolution or orientation unless code assigns them
	/// again.
	/// </summary>
	public static float addx = Screen.width / 2;
    public static float addy = 25;
    public static float addy1 = Screen.height - 25;
	public static float addx1 = Screen.width / 2;
	public static float bannerHeight = Screen.height / 10 + (Screen.height / 20);

	/// <summary>
	/// Sound and vibration settings are ints starting at 0, not bools.
	/// </summary>
	public static int soundStatus=0;
	public static int vibStatus=0;

	public static int showPrompts = 0;
    public static int BuypromptnotShow = 0;
    public static int RevpromptnotShow = 0;
    public static int MorepromptnotShow = 0;
    public static int BuyPromptshowOnce = 0;
    public static int RevPromptshowOnce = 0;
    public static int MorePromptshowOnce = 0;





    /// <summary>
    /// Public instance reference to an AllPrompts object, serialized by Unity, so it can be wired
    /// in the Inspector. Otherwise it is null until code sets it.
    /// </summary>
    public AllPrompts obj_Allprompt;
	
	/// <summary>
	/// Shared GUIStyle objects are static, but the textures and color used to build them are per
	/// instance, so the first instance to build a style sets it for all.
	/// </summary>
	static GUIStyle buttonStyle = null;
	Texture2D buttonTexture;
	Color color;
	static GUIStyle boxStyle = null;
	Texture2D boxTexture;
	public static bool isMainmenuForSatrtAds=false;
    public static bool promptbool = false;
    /// <summary>
    /// Static scale values default to 0, and dividing an int by one of them before assignment
    /// throws a DivideByZeroException.
    /// </summary>
    public static int scalewidth;
    public static int scaleheight;
    public static int Rectscalewidth;
    public static int Rectscaleheight;
    public static int Intscalewidth;
    public static int Intscaleheight;
    public static int RectAdsscalewidth;
    public static int RectAdsscaleheight;
    public static int FullAdsscalewidth;
    public static int FullAdsscaleheight;

    /// <summary>
    /// Instance floats default to 0. Float division by 0 does not throw but gives Infinity or NaN,
    /// which then spreads into any layout rectangle built from it.
    /// </summary>
    float width1, height1, floatwidth, floatheight, Rectwidth1, Rectheight1, Intwidth1, Intheight1, Rectfloatwidth, Rectfloatheight, Intfloatwidth, Intfloatheight;
    float RectAdswidth1, RectAdsheight1, RectAdsfloatwidth, RectAdsfloatheight, FullAdswidth1, FullAdsheight1, FullAdsfloatwidth, FullAdsfloatheight;
    public static bool isAdOnupgrade;
    public static bool chkNet = true;
	
	/// <summary>
	/// These ArrayLists are null until created, so Add or Count before that throws.
	/// </summary>
	public static ArrayList Arr_WaitTimer_Counter=null;
	public static ArrayList Arr_broadcastCounter=null;
	public static ArrayList Arr_FullNavigationCounter=null;
	public static ArrayList Arr_RectNavigationCounter=null;
	public static ArrayList Arr_FullLevelSuccessCounter=null;
	public static ArrayList Arr_FullLevelFailedCounter=null;
	public static ArrayList Arr_RectLevelSuccessCounter=null;
	public static ArrayList Arr_RectLevelFailedCounter=null;

    /// <summary>
    /// Each JSON field holds "NA" until replaced, and "NA" is not valid JSON, so a parse only
    /// succeeds once a real payload has been stored.
    /// </summary>
    public static string bannerHeaderJson = "NA";
    public static string bannerFooterJson = "NA";
    public static string fullAdsJson = "NA";
    public static string rectAdsJson = "NA";
    public static string broadcastJson = "NA";
    public static string waitTimerJson = "NA";

    public static string waittimercycle = "NA";



    /// <summary>
    /// Server link fields share the "NA" default, so a request built before they are filled would
    /// target the literal text "NA".
    /// </summary>
    public static string SDKRes = "NA";
    public static string MASTER_UNIQUE_LINK = "NA";
    public static string MASTER_LINK = "NA";
    public static string BROADCAST_LINK = "NA";
    public static string INAPP_LINK = "NA";
    public static string RESTORE_LINK = "NA";
    public static string APPREGISTRATION_LINK = "NA";
    public static string TILEADS_LINK = "NA";

    public static string shareIssuesbutton = null;
    public static Texture likeusbuttonhindi = null;
    public static Texture shareIssuesbuttonhindi = null;
    public static Texture rateithindi = null;
    public static Texture removeAdshindi = null;

    public static Texture nothankshindi = null;
    public static Texture remindlaterhindi = null;
    public static Texture trialperiodcontenthindi = null;
    public static Texture trialbuyunlockbuttonhindi = null;
    public static Texture trialcontinuebuttonhindi = null;
    public static Texture waittimerbuynowbuttonhindi = null;
    public static Texture waittimerbuynowbuttonhindi11 = null;
    public static Texture waittimercontinuebuttonhindi = null;
    public static Texture waittimercontenthindi = null;
    public static Texture largewaittimercontenthindi = null;
    public static Texture intwaittimercontenthindi = null;
    public static Texture rectwaittimercontenthindi = null;
    public static Texture buyappwriteareviewbuttonhindi = null;
    public static Texture buyappmoreappsbuttonhindi = null;
    public static Texture buyappmoreappsbuttonhindi11 = null;
    public static Texture buyappheaderhindi = null;
    public static Texture poweredbyhindi = null;
    public static Texture moreappbuyappbuttonhindi = null;
    public static Texture moreappheaderhindi = null;
    public static Texture moreappgetnowbuttonhindi = null;
    public static Texture postreviewhindi = null;
    public static Texture newversionfoundhindi = null;
    public static Texture downloadnewversionhindi = null;
    public static Texture downloadbuttonhindi = null;
    public static Texture Exitbuttonhindi = null;

    public static bool waitbuybool = false;
    /// <summary>
    /// Private instance strings with no initializer, so they start null, unlike the "NA" defaults
    /// above.
    /// </summary>
    private string F_Detail;
    private string F_detail1;
    XmlNodeList DetailList;
    XmlNodeList FullContent;
    public bool ismasterRes;
    string RegistrationRes;



    /// <summary>
    /// Time values are kept in long so that tick and millisecond counts do not overflow as an int
    /// would past 2,147,483,647. The pause and focus fields are static and shared, so they keep
    /// their values across scene loads.
    /// </summary>
    private static long pause_numOfMilliseconds = 0;
    private static long pause_numOfTicks = 0;
    private static long pause_numOfMilliseconds1 = 0;
    static double pause_min = 0;
    
    private static long Focus_numOfMilliseconds = 0;
    private static long Focus_numOfTicks = 0;
    private static long Focus_numOfMilliseconds1 = 0;
    static double Focus_min = 0;
    private static long numOfMilliseconds = 0;
    private static long numOfTicks = 0;
    private static long numOfMilliseconds1 = 0;
    static double hour = 0;
    /// <summary>
    /// Null until a Hashtable is created, so adding entries first requires an instance.
    /// </summary>
    Hashtable postHeader ;
    string xmlPostData;
    // Rect Ads Load Method
    WWW wwww_Rectads;
    WWW wwww_Rectads1;
    string RectproviderId;
    
    

    /// <summary>
    /// Starts as string.Empty, while strRectAds and strRectwaitAds beside it start as "NA", so each
    /// needs its own check for being unset.
    /// </summary>
    string RectAdsHtml = string.Empty;
    string strRectAds = "NA";
    string strRectwaitAds = "NA";
    

    static string[] strRectAds1;


    // Int Ads Load Method
    Hashtable postHeader1;
    string xmlPostData1;
    WWW wwww_Intads;
    WWW wwww_Intads1;

    static string IntAdsHtml = string.Empty;
    static string strIntAds = "NA";
    static string strIntwaitAds = "NA";
    

    /// <summary>
    /// Static with no initializer, so it is null, not "NA", until assigned.
    /// </summary>
    static string FullproviderId;
    
  

    static string[] strIntAds1;

    /// <summary>
    /// Static ints default to 0, and fINT_WTG has no initializer but is still 0 as a static int.
    /// </summary>
    public static int TMP_fINT_WTG = 0;
    public static int TMP_fInt_PNAME = 0;
    public static int fINT_WTG;
    public bool boolVservInt = false;
    public bool boolInMobiInt = false;

    public static int CASE3 = 0;
    /// <summary>
    /// Instance ints with no initializer default to 0 per component.
    /// </summary>
    int fint;
    int TotalSdkCountfint;
    int PNameVal2;
    public static string AppId_intInmobi = "YOUR_INMOBI_APP_ID";

    /// <summary>
    /// Public instance strings are serialized by Unity, so an Inspector value replaces these
    /// defaults on that component.
    /// </summary>
    public string TMP_fINTSdkId = "NA";
    public static string Appid_intV = "NA";
    public string TMP_fINT_SITEID = "NA";
	
	
	/// <summary>
	/// Starts true, unlike most flags here, which start false.
	/// </summary>
	public static bool ispromptfalse=true;
	

    string caldays = "0";
	public static bool ShowBroadcastValue = false;
	string firstUserAgent = string.Empty;
    string startTimerResult = string.Empty;
    string deviceUserAgent = string.Empty;

    /// <summary>
    /// These three instance flags start true, so the first check on each component finds them set
    /// until code clears them.
    /// </summary>
    bool onecall = true;
    bool initAdmob = true;
    bool isCalledInt = true;
    /// <summary>
    /// Public and serialized, so Unity gives it an Inspector value, and it has no initializer in
    /// code.
    /// </summary>
    public string adUnitId;

    public string INTERSTITIAL_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
    public string INTERSTITIAL_ID_SERVER = String.Empty;
    public static int RectLevelfailed_index = 0;

    string content = "Take a look at this amazing game \"Doodler\" - Link -";

    public static string AdsId = "NA";
    public static string ADV_ID = "NA";
    public static string Full_StartDay = "NA";
    public static string banner_Startday = "NA";
    public static string Rect_Startday = "NA";
    public static string Full_reviewprompt = "NA";
    public static string Full_buyappprompt = "NA";
    public static string Full_downloadappprompt = "NA";
    public static string Full_reviewtext = "NA";
    public static string Full_reviewurl = "NA";
    public static string Full_buyapptext = "NA";
    public static string Full_buyappurl = "NA";
    public static string Full_moreapptext = "NA";
    public static string Full_moreappurl = "https://play.google.com/store/apps/developer?id=Example+Developer";
    public static string Full_versiontext = "NA";
    public static string Full_versionurl = "NA";
    public static string Full_versiontimercheck = "NA";
    public static string Full_versionupdate = "NA";
    /// <summary>
    /// Stored as a string "0", so it has to be compared as text or parsed before any numeric test.
    /// </summary>
    public static string ischoiceorForceUpdate = "0";
    public static string Full_removeapptext = string.Empty;
    public static string Full_removeappurl = string.Empty;
    public static string Full_fulladsdisable = "NA";
    public static string Full_fulladsStartdisable = "NA";
    public static string Full_fulladsExitdisable = "NA";
    public static string Full_Rectadsdisable = "NA";
    public static string BannerAdsdisable = "NA";
    /// <summary>
    /// Each prompt type has its own counter, disable flag, start day and maximum count, all
    /// starting at 0 or "NA".
    /// </summary>
    public static int showReviewPrompt = 0;
    public static string ReviewPromptdisable = "NA";
    public static string ReviewPrompt_Startday = "NA";
    public static int MaxRevcounter = 0;
    public static int showBuyPrompt = 0;
    public static string BuyPromptdisable = "NA";
    public static string BuyPrompt_Startday = "NA";
    public static int MaxBuycounter = 0;
    public static int showMorePrompt = 0;
    public static string MorePromptdisable = "NA";
    public static string MorePrompt_Startday = "NA";
    public static int MaxMorecounter = 0;
    public static string Broadcast_Startday = "NA";
    public static string Full_broadcastdata = string.Empty;
    public static string broadcastStatus = string.Empty;
    public static int showBroadcast = 0;
    /// <summary>
    /// Broadcast counter and time each have a temp_ twin declared here, separate from the working
    /// fields near the top of the class.
    /// </summary>
    public static int temp_broadcastCounter = 0;
    public static int temp_broadcastTime = 0;
    public static string GiftboxStatus = string.Empty;
    public static string GiftBox_StartDay = "NA";
    public static int showGiftBox = 0;
    public static string giftBoxUID = "NA";
    public static int FullAds_Counter = 0;
    public static int FullAds_Time = 0;
    public static int FullAds_Level = 0;
    public static int FullAds_LevelTime = 0;
    public static int FullAds_LevelSuccessStart = 0;
    public static int FullAds_LevelFailedStart = 0;
    public static int FullAds_LevelMAx = 0;
    public static int FullAds_LevelSuccess = 0;
    public static int FullAds_LevelFailed = 0;
    public static int RectAds_Counter = 0;
    public static int RectAds_Time = 0;
    public static int RectAds_LevelSuccessStart = 0;
    public static int RectAds_LevelFailedStart = 0;
    public static int RectAds_LevelMAx = 0;
    public static int RectAds_LevelSuccess = 0;
    public static int RectAds_LevelFailed = 0;
    public static int temp_FullAds_Counter = 0;
    public static int temp_FullAds_Time = 0;
    public static int temp_FullAds_LevelMAx = 0;
    public static int temp_FullAds_LevelSuccess = 0;
    public static int temp_FullAds_LevelFailed = 0;
    public static int temp_FullAds_LevelSuccessStart = 0;
    public static int temp_FullAds_LevelFailedStart = 0;
    public static int temp_RectAds_Counter = 0;
    public static int temp_RectAds_Time = 0;
    public static int temp_RectAds_LevelMAx = 0;
    public static int temp_RectAds_LevelSuccess = 0;
    public static int temp_RectAds_LevelFailed = 0;
    public static int temp_RectAds_LevelSuccessStart = 0;
    public static int temp_RectAds_LevelFailedStart = 0;
    public static string Setmessage = string.Empty;
    public static int isSkip = 0;
    public static int isShow = 0;
    public static int endfullads = 0;
    /// <summary>
    /// Wait-timer state mixes string flags, with "0" and "NA" defaults, and int counters that start
    /// at 0.
    /// </summary>
    public static string waittimernewstatus = "0";
    public static string waittimer_daystart = "NA";
    public static int WaitSeconds = 0;
    public static bool showWaitTimerValue = false;
    public static int WaitTimer_Counter = 0;
    public static int temp_WaitTimer_Counter = 0;
    public static int Count_waitTimer_Time = 0;
    public static int WaitTimer_Daycount = 0;
    public static int temp_WaitTimer_Daycount = 0;
    public static int multiwaitvalue = 0;
    public static int Rectwaitvalue = 0;
    public static int Intwaitvalue = 0;
    public static string firstres = string.Empty;
    public static string MasterKey = string.Empty;
    public static string ResTime = string.Empty;
    /// <summary>
    /// Private static counter, shared by all instances and reachable only from inside the class.
    /// </summary>
    private static int k_timer = 0;
    public static string IpAddress = string.Empty;
    public static string Full_ClickAdsId = string.Empty;
    public static string Rect_ClickAdsId = string.Empty;
    public static int soundGlobal = 0;
    /// <summary>
    /// Starts at 2, not at 0 like the other counters around it.
    /// </summary>
    public static int firsttime = 2;
    public static int TempPromptCount = 0;
    public static int tmpfullnavigationcnt = 0;
    public static int tmpRectnavigationcnt = 0;
    public static int tmpcnt2 = 0;
    public static int tmpcnt3 = 0;
    public static string NetworkName = "NA";
    /// <summary>
    /// Starts as "LIVE", a fixed text default rather than the "NA" used elsewhere.
    /// </summary>
    public static string LINK_MODE = "LIVE";
    public static string FLURRY_ID = "YOUR_FLURRY_API_KEY";
    public static string FB_SHARE_ID = "YOUR_FACEBOOK_APP_ID";
    public static string GOOGLE_ANALYTICS_ID = "YOUR_GOOGLE_ANALYTICS_ID";
    public static string TileAdsStatus = "0";
    public static string TileAds_Startday = "NA";
    public static string TileAdsBoxUID = "NA";
    public static int showTileAds = 0;
    public static string AnalyticsStatus = "1";
    /// <summary>
    /// Timeout values are stored as strings, so they need parsing before use: int.Parse("7") gives
    /// 7.
    /// </summary>
    public static string inttimeout = "7";
    public static string recttimeout = "7";
    /// <summary>
    /// Prompt and button texts start as string.Empty, so a label drawn before they are filled shows
    /// nothing rather than "NA".
    /// </summary>
    public static string trialperiodcontent = string.Empty;
    public static string trialbuyunlockbutton = string.Empty;
    public static string trialcontinuebutton = string.Empty;
    public static string DontShowAgain = string.Empty;
    public static string nothanks = string.Empty;
    public static string remindlater = string.Empty;
    public static string featureswithads = string.Empty;
    public static string buyText = string.Empty;
    public static string removeAds = string.Empty;
    public static string rateit = string.Empty;
    public static string unlockpremiumfeatures = string.Empty;
    public static string unlockforfree = string.Empty;
    public static string offerText = string.Empty;
    public static string likeusText = string.Empty;
    public static string waittimerbuynowbutton = string.Empty;
    public static string waittimercontinuebutton = string.Empty;
    public static string waittimercontent = string.Empty;
    public static string largewaittimercontent = string.Empty;
    public static string intwaittimercontent = string.Empty;
    public static string rectwaittimercontent = string.Empty;
    public static string buyappwriteareviewbutton = string.Empty;
    public static string buyappmoreappsbutton = string.Empty;
    public static string buyappheader = string.Empty;
    public static string poweredby = string.Empty;
    public static string moreappbuyappbutton = string.Empty;
    public static string likeusbutton = string.Empty;
    public static string moreappheader = string.Empty;
    public static string moreappgetnowbutton = string.Empty;
    public static string postreview = string.Empty;
    public static string newversionfound = string.Empty;
    public static string downloadnewversion = string.Empty;
    public static string downloadbutton = string.Empty;
    public static string Exitbutton = string.Empty;
    /// <summary>
    /// These lists are created at type initialization, so they are never null at start, and
    /// iterating them before anything is added simply yields no items.
    /// </summary>
    public static List<SDkPriorityBH> BHeaderList = new List<SDkPriorityBH>();
    public static List<SDkPriorityBF> BFooterList = new List<SDkPriorityBF>();
    public static List<SDkPriorityFULL> FullList = new List<SDkPriorityFULL>();
    public static List<SDkPriorityRECT> RectList = new List<SDkPriorityRECT>();
    /// <summary>
    /// Private static toggle starting true and shared by every instance.
    /// </summary>
    private static bool toggleImg = true;
    public static string Policymsg = string.Empty;
    public static bool isenable = true;
    /// <summary>
    /// Each of these indexes starts at 0 and is static, so the position is kept across scene loads.
    /// </summary>
    public static int wait_index = 0;
    public static int broadcast_index = 0;
    public static int FullNavigation_index = 0;
    public static int RectNavigation_index = 0;
    public static int FullLevelsuccess_index = 0;
    public static int RectLevelsuccess_index = 0;
    public static int FullLevelfailed_index = 0;
    /// <summary>
    /// Temporary success and failed counters start at 0 and are static, so they are not reset when
    /// a new component instance is created.
    /// </summary>
    public static int tmpfullsuccesscnt = 0;
    public static int tmpfullfailedcnt = 0;
    public static int tmpRectsuccesscnt = 0;
    public static int tmpRectfailedcnt = 0;

}
