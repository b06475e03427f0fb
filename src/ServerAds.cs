/*
 * Fetches banner settings and ad HTML from a SOAP web service and decides which provider's banner
 * fills the header or footer slot, rotating among providers by weight. Update calls start() once
 * JalvonixEngineData.BannerAdsconn is raised; start() works out the days since first run to gate
 * ads, requests ad details and starts the one-second Timer coroutine. On each FetchDuration-th
 * tick Timer requests new ads and starts wait(), which picks a provider through
 * HeaderAdsDisplayNew or FooterAdsDisplayNew. WaitFor_getAdsDetails1 and WaitFor_getAds1 store the
 * replies in static fields, which AdsGUI_Header, AdsGUI_Footer and WaitAdsGUI pass to web-view
 * objects held by JalvonixEngineData, and showBannewAds == 1 gates most display paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using LitJson;
using UnityEngine;

public class ServerAds : MonoBehaviour
{
	/// <summary>
	/// Unescaped text of the last getAdsDetails1Result, a '#'-separated list whose items 1, 2 and 3
	/// become FetchDuration, backGroundAdds and backGround_ads_referesh_Max.
	/// </summary>
	private string addsDetails = string.Empty;

	public static int backGround_ads_referesh = 0;

	public static int backGround_ads_referesh_Max = 0;

	/// <summary>
	/// First-run time, kept in PlayerPrefs "CurDate2" as DateTime.ToBinary text; currentDate minus
	/// this gives caldays.
	/// </summary>
	private DateTime installationDate;

	private DateTime currentDate;

	/// <summary>
	/// Day count from which banners may show; an unset, empty or "NA" value turns banners off in
	/// DateCalculation1.
	/// </summary>
	private string dayValue;

	public static string backGroundAdds = string.Empty;

	/// <summary>
	/// Seconds between ad fetches in Timer, replaced by the details reply; Timer checks for zero
	/// before the modulo, so 0 stops fetching instead of dividing by zero.
	/// </summary>
	private int FetchDuration = 10;

	/// <summary>
	/// 1 lets banners show, any other value blocks them; written by DateCalculation1 and mirrored
	/// to PlayerPrefs.
	/// </summary>
	public static int showBannewAds;

	public static GUISkin customskin;

	public static Font btnFont;

	/// <summary>
	/// sw and sh divide pixel sizes so layouts scale with the screen: on a 1080-wide screen
	/// Screen.width * 300f / sw gives 675.
	/// </summary>
	private static float sw = 480f;

	private static float sh = 800f;

	/// <summary>
	/// Whole days since installationDate as text; sent as user_day_info and compared with dayValue.
	/// </summary>
	private string caldays = "0";

	private string clickedAdsIdStr = string.Empty;

	private string clickId = string.Empty;

	private static string headerAdsparam = string.Empty;

	private static string footerAdsparam = string.Empty;

	public static bool isPageChange;

	/// <summary>
	/// migx1..migAdsh1 hold the header slot's position and size, migx2..migAdsh2 the footer's; they
	/// are static because the static AdsGUI helpers read them.
	/// </summary>
	private static int migx1;

	private static int migy1;

	private static int migAdsw1;

	private static int migAdsh1;

	private static int migx2;

	private static int migy2;

	private static int migAdsw2;

	private static int migAdsh2;

	/// <summary>
	/// Delay in seconds before wait() acts; 5 at first, 0 once a provider has been shown.
	/// </summary>
	private int temptime = 5;

	public static bool isHeaderadsdestroy;

	public static bool isFooteradsdestroy;

	public static bool isGamePlay;

	/// <summary>
	/// Number of server ad slots requested: 1 fills the header only, 2 also fills the footer;
	/// start() resets it to 1.
	/// </summary>
	public static int totalmigad = 1;

	public static string ACTIVE_CODE = "NA";

	public static string jalvonixprovider = "NA";

	/// <summary>
	/// Provider code last chosen for the footer, or headerShowId; while it is "72", "73" or "75"
	/// Timer does not fetch server ads, and labelGUI prints it.
	/// </summary>
	public static string providerIdsFooter = "_Noads77";

	/// <summary>
	/// Unescaped HTML from the last getAds reply; empty or "NA" means there is no server ad to
	/// draw.
	/// </summary>
	private static string HeaderHtml = string.Empty;

	private static string FooterHtml = string.Empty;

	public static string headerShowId = string.Empty;

	public static string footerShowId = string.Empty;

	private static string firstlaunch = "NA";

	public string Appid_banV = "NA";

	public string Appid_intV = "NA";

	public string AppId_ban = "NA";

	public string AppId_int = "NA";

	public string AppidAdmob_banA = "NA";

	/// <summary>
	/// True at the start of a provider's turn; the switch code shows that provider's banner only
	/// then, so later ticks of the same turn only count.
	/// </summary>
	public bool timeToswitch = true;

	/// <summary>
	/// Set to 2 on the header path and 8 on the footer path before the matching Vserve show method
	/// is called.
	/// </summary>
	public int bannerTypeVserve = 2;

	/// <summary>
	/// Slot that wait() drives: "Header", "Footer", or "NA" until a provider list has been read.
	/// </summary>
	public string hdrOrFtr = "NA";

	/// <summary>
	/// Cleared after the first ShowBottomBannerVserve call and not set back to true in this class,
	/// so that call happens once per component.
	/// </summary>
	public bool isShowing = true;

	public string AD_UNIT_ID = "YOUR_ADMOB_AD_UNIT_ID";

	public string AD_UNIT_ID_SERVER = string.Empty;

	public string AppId_bans = "YOUR_INMOBI_BANNER_ID";

	public string AppId_ints = "YOUR_INMOBI_INTERSTITIAL_ID";

	public string Appid_banVs = "YOUR_VSERV_BANNER_ID";

	public string Appid_intVs = "YOUR_VSERV_INTERSTITIAL_ID";

	/// <summary>
	/// Raised by Timer when JalvonixEngineData.largeWaitBool is set; the next getAds reply then
	/// goes to WaitAdsGUI instead of the banners, and the flag is cleared.
	/// </summary>
	private static bool waittimerBool;

	/// <summary>
	/// k and l index the current entry of BHeaderList and BFooterList.
	/// </summary>
	public int k;

	public int l;

	public int TotalSdkCount;

	public int TotalSdkCountl;

	/// <summary>
	/// Pname of the last list entry; reaching a provider with this code sends k or l back to 0.
	/// </summary>
	public int PNameVal;

	/// <summary>
	/// TMP_ fields count the ticks of the current provider's turn; HEADER_WTG and FOOTER_WTG hold
	/// that entry's weight.
	/// </summary>
	public int TMP_HEADER_WTG;

	public int HEADER_WTG;

	public int TMP_FOOTER_WTG;

	public int FOOTER_WTG;

	public int TMP_HEADER_PNAME;

	public int TMP_Footer_PNAME;

	public string TMP_HEADER_SITEID;

	public string TMP_FOOTER_SITEID;

	public string TMP_HeaderSdkId;

	public string TMP_FooterSdkId;

	/// <summary>
	/// Set once a provider list has been read; wait() only acts when it is true.
	/// </summary>
	public bool showing;

	private bool onecall;

	public string adUnitId;

	private int addcounter;

	/// <summary>
	/// Seconds counted by Timer; starts at 0, so the first tick already fetches.
	/// </summary>
	private int Seccounter;

	/// <summary>
	/// htmlres and AdsProviderIdArr hold the split banner reply; the Wait arrays hold the reply
	/// diverted to WaitAdsGUI.
	/// </summary>
	private static string[] htmlres;

	private static string[] WaitHtmlres;

	private static string[] AdsProviderIdArr;

	private static string[] WaitAdsProviderId;

	private Hashtable postHeader;

	/// <summary>
	/// The WWW handles are read by the matching WaitFor coroutine, so each new request replaces the
	/// handle that coroutine will read.
	/// </summary>
	private WWW w_adsDetails;

	private string xmlPostData;

	private Hashtable postHeader1;

	private string xmlPostData1;

	private WWW w_getAds;

	public void Awake()
	{
	}

	private void Start()
	{
	}

	public void initMigiBanner()
	{
	}

	public void start()
	{
		// DateCalculation1 runs first so showBannewAds and caldays are set before Timer checks
		// them and before caldays is sent.
		DateCalculation1();
		totalmigad = 1;
		PlayerPrefs.SetString("SDKValues", "1");
		getAdsDetails1(JalvonixEngineData.Offset, JalvonixEngineData.DUC, JalvonixEngineData.IMEI, JalvonixEngineData.EngVerNo, Screen.width, Screen.height, JalvonixEngineData.NetResponse, JalvonixEngineData.NetworkName);
		StartCoroutine("Timer");
		// The skin must be loaded before checkresolution, which changes its custom style 26.
		customskin = Resources.Load("Engine/customskin") as GUISkin;
		checkresolution();
	}

	/// <summary>
	/// Stores the position for AdsGUI_Header, then redraws with HeaderHtml when connected and HTML
	/// exists, or sends empty HTML when offline; when connected without HTML nothing is drawn.
	/// Callers pass -800, -800 with zero size when another provider takes the slot.
	/// </summary>
	public static void HeaderAdsDisplay(int x, int y, int adsWidth, int adsHeight, bool isDestroy)
	{
		migx1 = x;
		migy1 = y;
		migAdsw1 = adsWidth;
		migAdsh1 = adsHeight;
		isHeaderadsdestroy = isDestroy;
		if (HeaderHtml != string.Empty && JalvonixEngineData.checkInterNetConn() && HeaderHtml != "NA")
		{
			AdsGUI_Header(HeaderHtml, isHeaderadsdestroy);
		}
		else if (!JalvonixEngineData.checkInterNetConn())
		{
			AdsGUI_Header(string.Empty, false);
		}
	}

	/// <summary>
	/// Same as HeaderAdsDisplay for the footer slot, using the second set of position fields and
	/// FooterHtml.
	/// </summary>
	public static void FooterAdsDisplay(int x, int y, int adsWidth, int adsHeight, bool isDestroy)
	{
		migx2 = x;
		migy2 = y;
		migAdsw2 = adsWidth;
		migAdsh2 = adsHeight;
		isFooteradsdestroy = isDestroy;
		if (FooterHtml != string.Empty && JalvonixEngineData.checkInterNetConn() && FooterHtml != "NA")
		{
			AdsGUI_Footer(FooterHtml, isFooteradsdestroy);
		}
		else if (!JalvonixEngineData.checkInterNetConn())
		{
			AdsGUI_Footer(string.Empty, false);
		}
	}

	/// <summary>
	/// Runs one tick per second and restarts itself by name instead of looping; with FetchDuration
	/// 10 it fetches on ticks 0, 10, 20 and so on. Each fetch also starts wait(), so the provider
	/// rotation advances once per fetch interval.
	/// </summary>
	private IEnumerator Timer()
	{
		if (FetchDuration != 0 && Seccounter % FetchDuration == 0 && showBannewAds == 1)
		{
			if (providerIdsFooter != "72" && providerIdsFooter != "73" && providerIdsFooter != "75")
			{
				getAds();
			}
			StartCoroutine("wait");
		}
		if (JalvonixEngineData.largeWaitBool)
		{
			waittimerBool = true;
			JalvonixEngineData.largeWaitBool = false;
		}
		yield return new WaitForSeconds(1f);
		Seccounter++;
		StartCoroutine("Timer");
	}

	private void Update()
	{
		// The flag is cleared before start() so that one raise of BannerAdsconn runs start() only
		// once.
		if (JalvonixEngineData.BannerAdsconn && !UpgradeVersion.isshowUpgradePrompt)
		{
			JalvonixEngineData.BannerAdsconn = false;
			start();
		}
	}

	public IEnumerator wait()
	{
		// After the delay, the slot chosen last time is driven again with the position and size
		// held in JalvonixEngineData.
		yield return new WaitForSeconds(temptime);
		if (showing)
		{
			if (hdrOrFtr == "Header")
			{
				HeaderAdsDisplayNew(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(JalvonixEngineData.bannerHeight), true);
			}
			else if (hdrOrFtr == "Footer")
			{
				FooterAdsDisplayNew(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(JalvonixEngineData.bannerHeight), true);
			}
			temptime = 0;
		}
		StopCoroutine("wait");
	}

	public void RequestBanner()
	{
	}

	public void destroyer()
	{
	}

	/// <summary>
	/// Advances the header provider rotation by one tick. Each call adds one to TMP_HEADER_WTG;
	/// when it reaches the entry's weight the turn ends and k moves on. From index 0 k always
	/// advances; elsewhere it returns to 0 if the current code equals the last entry's code, else
	/// it advances. Example with codes [72, 73, 77] and weights [2, 1, 3]: two ticks on 72, then
	/// one on 73 (73 is not 77, so k becomes 2), then three on 77, after which k returns to 0.
	/// </summary>
	public void HeaderAdsDisplayNew(int x, int y, int adsWidth, int adsHeight, bool isDestroy)
	{
		if (!JalvonixEngineData.checkInterNetConn() || showBannewAds != 1)
		{
			return;
		}
		// The list is read only with two or more entries; with fewer, TMP_HEADER_PNAME keeps its
		// last value, 0 at first, which matches no case.
		if (JalvonixEngineData.BHeaderList.Count > 1)
		{
			try
			{
				TotalSdkCount = JalvonixEngineData.BHeaderList.Count;
				PNameVal = JalvonixEngineData.BHeaderList[TotalSdkCount - 1].Pname;
			}
			catch
			{
			}
			// Indexed by k outside the try, so k must stay below the list's length.
			TMP_HEADER_PNAME = JalvonixEngineData.BHeaderList[k].Pname;
			HEADER_WTG = JalvonixEngineData.BHeaderList[k].wtg;
			TMP_HEADER_SITEID = JalvonixEngineData.BHeaderList[k].SiteId;
			hdrOrFtr = "Header";
		}
		showing = true;
		switch (TMP_HEADER_PNAME)
		{
		case 72:
			Appid_banV = TMP_HEADER_SITEID;
			if (TMP_HEADER_WTG < HEADER_WTG)
			{
				TMP_HEADER_WTG++;
				if (timeToswitch)
				{
					// The server header is placed at -800, -800 with zero size before the Vserve
					// methods are called.
					HeaderAdsDisplay(-800, -800, 0, 0, true);
					bannerTypeVserve = 2;
					destroyBannerMobi();
					ShowTopBannerVserve();
					timeToswitch = false;
				}
			}
			if (TMP_HEADER_WTG == HEADER_WTG)
			{
				timeToswitch = true;
				TMP_HEADER_WTG = 0;
				// The wrap is decided by provider code, not by position, so any entry sharing the
				// last entry's code sends k back to 0.
				if (k == 0)
				{
					k++;
				}
				else if (PNameVal == 72)
				{
					k = 0;
				}
				else
				{
					k++;
				}
				UnityEngine.Debug.Log("Vesrve time up");
			}
			break;
		case 73:
			UnityEngine.Debug.Log("inmbi.........");
			AppId_ban = TMP_HEADER_SITEID;
			if (TMP_HEADER_WTG < HEADER_WTG)
			{
				TMP_HEADER_WTG++;
				if (timeToswitch)
				{
					HeaderAdsDisplay(-800, -800, 0, 0, true);
					HideBannerVserve();
					ShowTopBannerInMobi();
					timeToswitch = false;
				}
			}
			if (TMP_HEADER_WTG == HEADER_WTG)
			{
				timeToswitch = true;
				TMP_HEADER_WTG = 0;
				if (k == 0)
				{
					k++;
				}
				else if (PNameVal == 73)
				{
					k = 0;
				}
				else
				{
					k++;
				}
				UnityEngine.Debug.Log("inmobi time up");
			}
			break;
		case 75:
			UnityEngine.Debug.Log("admob.........");
			AppidAdmob_banA = TMP_HEADER_SITEID;
			if (TMP_HEADER_WTG < HEADER_WTG)
			{
				TMP_HEADER_WTG++;
				if (timeToswitch)
				{
					HeaderAdsDisplay(-800, -800, 0, 0, true);
					HideBannerVserve();
					destroyBannerMobi();
					timeToswitch = false;
				}
			}
			if (TMP_HEADER_WTG == HEADER_WTG)
			{
				timeToswitch = true;
				TMP_HEADER_WTG = 0;
				if (k == 0)
				{
					k++;
				}
				else if (PNameVal == 75)
				{
					k = 0;
				}
				else
				{
					k++;
				}
				UnityEngine.Debug.Log("Admob time up");
			}
			break;
		case 77:
			UnityEngine.Debug.Log("jalvonix.........");
			if (TMP_HEADER_WTG < HEADER_WTG)
			{
				TMP_HEADER_WTG++;
				if (timeToswitch)
				{
					destroyBannerMobi();
					HideBannerVserve();
					// Only this provider draws the server HTML ad, at the position wait() passed
					// in.
					migx1 = x;
					migy1 = y;
					migAdsw1 = adsWidth;
					migAdsh1 = adsHeight;
					isHeaderadsdestroy = isDestroy;
					HeaderAdsDisplay(migx1, migy1, migAdsw1, migAdsh1, isHeaderadsdestroy);
					timeToswitch = false;
				}
			}
			if (TMP_HEADER_WTG == HEADER_WTG)
			{
				timeToswitch = true;
				// At the end of its turn the server header is placed off the visible area before
				// the next provider starts.
				HeaderAdsDisplay(-800, -800, 0, 0, true);
				TMP_HEADER_WTG = 0;
				if (k == 0)
				{
					k++;
				}
				else if (PNameVal == 77)
				{
					k = 0;
				}
				else
				{
					k++;
				}
				UnityEngine.Debug.Log("jalvonix time up");
			}
			break;
		}
	}

	/// <summary>
	/// Footer version of the rotation with the same weight and wrap rules, driven by l and
	/// BFooterList. It accepts a single entry and forces l to 0 then, so that provider repeats
	/// every turn. It also sets providerIdsFooter, which decides whether Timer keeps fetching
	/// server ads.
	/// </summary>
	public void FooterAdsDisplayNew(int x, int y, int adsWidth, int adsHeight, bool isDestroy)
	{
		if (showBannewAds != 1 || !JalvonixEngineData.checkInterNetConn())
		{
			return;
		}
		if (JalvonixEngineData.BFooterList.Count >= 1)
		{
			try
			{
				TotalSdkCountl = JalvonixEngineData.BFooterList.Count;
				if (JalvonixEngineData.BFooterList.Count >= 1)
				{
					PNameVal = JalvonixEngineData.BFooterList[TotalSdkCountl - 1].Pname;
				}
			}
			catch
			{
			}
			if (JalvonixEngineData.BFooterList.Count == 1)
			{
				l = 0;
			}
			TMP_Footer_PNAME = JalvonixEngineData.BFooterList[l].Pname;
			FOOTER_WTG = JalvonixEngineData.BFooterList[l].Wtg;
			TMP_FOOTER_SITEID = JalvonixEngineData.BFooterList[l].SiteId;
			hdrOrFtr = "Footer";
			showing = true;
			if (!onecall)
			{
				onecall = true;
			}
		}
		// With an empty list TMP_Footer_PNAME stays 0 and the default case runs.
		switch (TMP_Footer_PNAME)
		{
		case 72:
			// Setting the code to "72", "73" or "75" makes Timer stop requesting server ads until
			// case 77 or the default case sets it back to headerShowId.
			providerIdsFooter = "72";
			Appid_banV = TMP_FOOTER_SITEID;
			if (TMP_FOOTER_WTG < FOOTER_WTG)
			{
				TMP_FOOTER_WTG++;
				if (timeToswitch)
				{
					HeaderAdsDisplay(-800, -800, 0, 0, true);
					bannerTypeVserve = 8;
					destroyBannerMobi();
					if (isShowing)
					{
						ShowBottomBannerVserve();
						isShowing = false;
					}
					timeToswitch = false;
				}
			}
			if (TMP_FOOTER_WTG == FOOTER_WTG)
			{
				timeToswitch = true;
				TMP_FOOTER_WTG = 0;
				if (l == 0)
				{
					l++;
				}
				else if (PNameVal == 72)
				{
					l = 0;
				}
				else
				{
					l++;
				}
			}
			break;
		case 73:
			providerIdsFooter = "73";
			AppId_ban = TMP_FOOTER_SITEID;
			if (TMP_FOOTER_WTG < FOOTER_WTG)
			{
				TMP_FOOTER_WTG++;
				if (timeToswitch)
				{
					try
					{
						HeaderAdsDisplay(-800, -800, 0, 0, true);
						HideBannerVserve();
						ShowBottomBannerMobi();
					}
					catch (Exception ex)
					{
						UnityEngine.Debug.Log("Inmobi Expation is==" + ex);
					}
					timeToswitch = false;
				}
			}
			if (TMP_FOOTER_WTG == FOOTER_WTG)
			{
				timeToswitch = true;
				TMP_FOOTER_WTG = 0;
				if (l == 0)
				{
					l++;
				}
				else if (PNameVal == 73)
				{
					l = 0;
				}
				else
				{
					l++;
				}
				UnityEngine.Debug.Log("inmobi time up");
			}
			break;
		case 75:
			providerIdsFooter = "75";
			if (TMP_FOOTER_WTG < FOOTER_WTG)
			{
				TMP_FOOTER_WTG++;
				if (timeToswitch)
				{
					HeaderAdsDisplay(-800, -800, 0, 0, true);
					destroyBannerMobi();
					HideBannerVserve();
					timeToswitch = false;
				}
			}
			if (TMP_FOOTER_WTG == FOOTER_WTG)
			{
				timeToswitch = true;
				TMP_FOOTER_WTG = 0;
				if (l == 0)
				{
					l++;
				}
				else if (PNameVal == 75)
				{
					l = 0;
				}
				else
				{
					l++;
				}
			}
			break;
		case 77:
			UnityEngine.Debug.Log("Jalvonix****************************77==" + providerIdsFooter);
			providerIdsFooter = headerShowId;
			if (TMP_FOOTER_WTG < FOOTER_WTG)
			{
				TMP_FOOTER_WTG++;
				if (timeToswitch)
				{
					destroyBannerMobi();
					HideBannerVserve();
					// The server ad is drawn in the header view but placed at the bottom: on
					// 1080x1920, addy = 1920 - 1920 * 66 / 800 = 1761.6, rounded to 1762, and the
					// height is 1920 * 80 / 800 = 192.
					JalvonixEngineData.addx = 0f;
					JalvonixEngineData.addwidth = Screen.width;
					JalvonixEngineData.addy = Screen.height - Screen.height * 66f / sh;
					HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height * 80f / sh), true);
					timeToswitch = false;
				}
			}
			if (TMP_FOOTER_WTG == FOOTER_WTG)
			{
				timeToswitch = true;
				TMP_FOOTER_WTG = 0;
				if (l == 0)
				{
					l++;
				}
				else if (PNameVal == 77)
				{
					l = 0;
				}
				else
				{
					l++;
				}
			}
			break;
		// Codes outside 72 to 77 have no weight count: each call redraws the server ad at the
		// bottom position.
		default:
			UnityEngine.Debug.Log("Jalvonix****************************Defalut==" + providerIdsFooter);
			providerIdsFooter = headerShowId;
			JalvonixEngineData.addx = 0f;
			JalvonixEngineData.addwidth = Screen.width;
			JalvonixEngineData.addy = Screen.height - Screen.height * 66f / sh;
			HeaderAdsDisplay(Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height * 80f / sh), true);
			break;
		}
	}

	public void ShowTopBannerInMobi()
	{
	}

	public void ShowBottomBannerMobi()
	{
	}

	public void IntLoadAdsSdkInMobi()
	{
	}

	public void IntShowAdsSdkInMobi()
	{
	}

	public void destroyBannerMobi()
	{
	}

	public void InMobiSetLogLevel()
	{
	}

	public void ShowTopBannerVserve()
	{
	}

	public void ShowBottomBannerVserve()
	{
	}

	public void IntShowAdsSdkVserve()
	{
	}

	public void OveralyVserve()
	{
	}

	public void HideBannerVserve()
	{
	}

	public void IntShowAdsSdkquitVserve()
	{
	}

	public void OnLoadSuccess(string unusedMessage)
	{
	}

	private void OnApplicationQuit()
	{
	}

	public void getAds()
	{
		fetchNewAds();
	}

	/// <summary>
	/// Sends the click ID stored in slot 0 of webViewObject, or "NA" when there is none, and clears
	/// that slot so one click is reported only once. Offline, it asks webViewObject1 to draw the
	/// header view with empty HTML.
	/// </summary>
	private void fetchNewAds()
	{
		clickId = string.Empty;
		clickedAdsIdStr = JalvonixEngineData.webViewObject.getClickAdsId(0);
		if (clickedAdsIdStr != string.Empty)
		{
			clickId = clickedAdsIdStr;
		}
		else
		{
			clickId = "NA";
		}
		clickedAdsIdStr = string.Empty;
		JalvonixEngineData.webViewObject.setClickAdsId(clickedAdsIdStr, 0);
		if (JalvonixEngineData.checkInterNetConn())
		{
			getAdsRequest(JalvonixEngineData.DUC, JalvonixEngineData.Offset, "480", "50", JalvonixEngineData.AdsId, "999999", JalvonixEngineData.IMEI, JalvonixEngineData.UserAgent, "0", JalvonixEngineData.AppVersionNo, JalvonixEngineData.Android_ID, clickId, Screen.height, Screen.width, JalvonixEngineData.IpAddress, totalmigad, caldays, JalvonixEngineData.scalewidth, JalvonixEngineData.scaleheight, JalvonixEngineData.NetResponse, JalvonixEngineData.NetworkName, JalvonixEngineData.EngVerNo, JalvonixEngineData.ADV_ID);
		}
		else
		{
			JalvonixEngineData.webViewObject1.setBannerHeaderView("77", string.Empty, headerShowId + "@H", 2, Screen.width, Screen.height, migAdsw1, migAdsh1, migy1, migx1, false);
		}
	}

	public IEnumerator WaitFor_getAdsDetails1()
	{
		// Yielding the WWW resumes this coroutine when the request finishes.
		yield return w_adsDetails;
		try
		{
			if (w_adsDetails.error == null && w_adsDetails.isDone)
			{
				XmlDocument xmlDocument = new XmlDocument();
				// With a null resolver, LoadXml does not fetch external DTDs or entities.
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(w_adsDetails.text);
				XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("getAdsDetails1Result");
				// If several result elements occur, the last one wins.
				foreach (XmlNode item in elementsByTagName)
				{
					addsDetails = item.InnerText;
				}
				addsDetails = WWW.UnEscapeURL(addsDetails);
				// The reply needs at least four '#' parts; "x#10#bg#3" gives FetchDuration 10,
				// backGroundAdds "bg" and a maximum of 3. Fewer parts or a non-numeric number
				// throw and go to the catch.
				if (addsDetails != string.Empty && addsDetails.IndexOf('#') != -1)
				{
					PlayerPrefs.SetString("adsDetail_Shared", addsDetails);
					string[] array = addsDetails.Split('#');
					if (!(array[1] == string.Empty) && array[1] != null)
					{
						FetchDuration = Convert.ToInt32(array[1]);
					}
					backGroundAdds = array[2];
					if (!(array[3] == string.Empty) && array[3] != null)
					{
						backGround_ads_referesh_Max = Convert.ToInt32(array[3]);
					}
				}
			}
		}
		catch (Exception ex)
		{
			// On failure the handle is disposed, the 1200 s refetch is scheduled, and the
			// exception is thrown again to the coroutine runner.
			Debug.Log("exception...in WaitFor_getAdsDetails1" + ex.Message);
			w_adsDetails.Dispose();
			StopCoroutine("waitforAdsDetails");
			StartCoroutine("waitforAdsDetails");
			throw ex;
		}
		w_adsDetails.Dispose();
		StopCoroutine("waitforAdsDetails");
		// The details are fetched again after 1200 s, which is 20 minutes, whether or not the
		// handler threw.
		StartCoroutine("waitforAdsDetails");
	}

	public IEnumerator WaitFor_getAds1()
	{
		yield return w_getAds;
		// Failures are only logged; no retry is scheduled from here, and the next fetch comes from
		// Timer.
		try
		{
			if (w_getAds.error == null && w_getAds.isDone)
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(w_getAds.text);
				XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("getAdsResult");
				string strAds = string.Empty;
				foreach (XmlNode item in elementsByTagName)
				{
					strAds = item.InnerText;
				}
				// getAdsResult holds a JSON array: item 0 is the HTML list and item 1 the provider
				// ID list, each joined by "~#~" (the pattern escapes each character to match it
				// literally). "[\"a~#~b\",\"77~#~12\"]" splits into ["a", "b"] and ["77", "12"].
				JsonData jsonData = JsonMapper.ToObject(strAds);
				string htmlResStr = jsonData[0].ToString();
				string adsProviderIdStr = jsonData[1].ToString();
				if (!waittimerBool)
				{
					htmlres = Regex.Split(htmlResStr, "\\~\\#\\~");
					AdsProviderIdArr = Regex.Split(adsProviderIdStr, "\\~\\#\\~");
					// The first provider ID is sent back as AdsId in the next getAds request.
					JalvonixEngineData.AdsId = AdsProviderIdArr[0];
					// With one slot only the first item is used; with two slots both arrays need
					// at least two items, or the index throws into the catch.
					if (totalmigad == 1)
					{
						HeaderHtml = WWW.UnEscapeURL(htmlres[0]);
						headerShowId = AdsProviderIdArr[0];
						if (HeaderHtml != string.Empty)
						{
							AdsGUI_Header(HeaderHtml, false);
						}
					}
					else if (totalmigad == 2)
					{
						HeaderHtml = WWW.UnEscapeURL(htmlres[0]);
						FooterHtml = WWW.UnEscapeURL(htmlres[1]);
						headerShowId = AdsProviderIdArr[0];
						footerShowId = AdsProviderIdArr[1];
						if (HeaderHtml != string.Empty)
						{
							AdsGUI_Header(HeaderHtml, false);
						}
						if (FooterHtml != string.Empty)
						{
							AdsGUI_Footer(FooterHtml, false);
						}
					}
				}
				else if (waittimerBool)
				{
					// Only one reply per raised flag goes to the wait screen.
					waittimerBool = false;
					WaitHtmlres = Regex.Split(htmlResStr, "\\~\\#\\~");
					WaitAdsProviderId = Regex.Split(adsProviderIdStr, "\\~\\#\\~");
					WaitAdsGUI();
				}
			}
			else
			{
				Debug.Log("error in WaitFor_getAds1" + w_getAds.error);
			}
		}
		catch (Exception ex)
		{
			Debug.Log("Exception in WaitFor_getAds1......." + ex.Message);
		}
		w_getAds.Dispose();
	}

	public void getAdsDetails1(string Pid, string DUC, string IMEI, string EngineVersion, int w, int h, string NetworkType, string NetworkName)
	{
		UTF8Encoding encoding = new UTF8Encoding();
		postHeader = new Hashtable();
		// Each text value is XML-escaped, so a '<' or '&' in it cannot break the envelope.
		xmlPostData = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><getAdsDetails1 xmlns=\"http://tempuri.org/\"><Pid>" + SecurityElement.Escape(Pid) + "</Pid><DUC>" + SecurityElement.Escape(DUC) + "</DUC><IMEI>" + SecurityElement.Escape(IMEI) + "</IMEI><version>" + SecurityElement.Escape(EngineVersion) + "</version><W>" + w + "</W><H>" + h + "</H><Network_Type>" + SecurityElement.Escape(NetworkType) + "</Network_Type><Network_Name>" + SecurityElement.Escape(NetworkName) + "</Network_Name></getAdsDetails1></soap:Body></soap:Envelope>";
		postHeader.Add("Content-Type", "text/xml");
		// Content-Length is the UTF-8 byte count of the body that is sent.
		postHeader.Add("Content-Length", encoding.GetByteCount(xmlPostData));
		postHeader.Add("SOAPAction", "http://tempuri.org/IAndroid/getAdsDetails1");
		// The request starts at once; WaitFor_getAdsDetails1 reads its result through the
		// w_adsDetails field.
		w_adsDetails = new WWW(JalvonixEngineData.url, encoding.GetBytes(xmlPostData), postHeader);
		StartCoroutine("WaitFor_getAdsDetails1");
	}

	public void getAdsRequest(string duc, string PId, string w, string h, string adsId, string sessionId, string IMEI, string user_Agent, string bg_count, string Appversion, string android_id, string clickAdsid, int s_height, int s_width, string IpAdd, int totalads, string UseDayInfo, int html_w, int html_h, string NetworkType, string NetworkName, string engver, string advId)
	{
		UTF8Encoding encoding = new UTF8Encoding();
		postHeader1 = new Hashtable();
		// Integer values are added without escaping because their text has no XML special
		// characters.
		xmlPostData1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><getAds xmlns=\"http://tempuri.org/\"><Duc>" + SecurityElement.Escape(duc) + "</Duc><PId>" + SecurityElement.Escape(PId) + "</PId><W>" + SecurityElement.Escape(w) + "</W><H>" + SecurityElement.Escape(h) + "</H><AdsId>" + SecurityElement.Escape(adsId) + "</AdsId><sessionId>" + SecurityElement.Escape(sessionId) + "</sessionId><IMEI>" + SecurityElement.Escape(IMEI) + "</IMEI><User_Agent>" + SecurityElement.Escape(user_Agent) + "</User_Agent><b>" + SecurityElement.Escape(bg_count) + "</b><version>" + SecurityElement.Escape(Appversion) + "</version><AndroidId>" + SecurityElement.Escape(android_id) + "</AndroidId><ClickAdsIds>" + SecurityElement.Escape(clickAdsid) + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + SecurityElement.Escape(IpAdd) + "</Ip_address><totalads>" + totalads + "</totalads><user_day_info>" + SecurityElement.Escape(UseDayInfo) + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Type>" + SecurityElement.Escape(NetworkType) + "</Network_Type><Network_Name>" + SecurityElement.Escape(NetworkName) + "</Network_Name><engver>" + SecurityElement.Escape(engver) + "</engver><advId>" + SecurityElement.Escape(advId) + "</advId></getAds></soap:Body></soap:Envelope>";
		postHeader1.Add("Content-Type", "text/xml");
		postHeader1.Add("Content-Length", encoding.GetByteCount(xmlPostData1));
		postHeader1.Add("SOAPAction", "http://tempuri.org/IAndroid/getAds");
		w_getAds = new WWW(JalvonixEngineData.url, encoding.GetBytes(xmlPostData1), postHeader1);
		Debug.Log("xmlPostData1 is" + xmlPostData1);
		// Stopping the earlier waiter first means only the newest request is awaited.
		StopCoroutine("WaitFor_getAds1");
		StartCoroutine("WaitFor_getAds1");
	}

	/// <summary>
	/// Calling getAdsDetails1 starts a new WaitFor_getAdsDetails1, which restarts this coroutine,
	/// so the refresh repeats while the component is active.
	/// </summary>
	public IEnumerator waitforAdsDetails()
	{
		yield return new WaitForSeconds(1200f);
		getAdsDetails1(JalvonixEngineData.Offset, JalvonixEngineData.DUC, JalvonixEngineData.IMEI, JalvonixEngineData.EngVerNo, Screen.width, Screen.height, JalvonixEngineData.NetResponse, JalvonixEngineData.NetworkName);
	}

	public static void AdsGUI_Header(string html, bool isDestroy)
	{
		if (showBannewAds == 1)
		{
			Debug.Log("HEADERADS CALLED");
			// The stored y is passed before x.
			JalvonixEngineData.webViewObject1.setBannerHeaderView("77", html, headerShowId + "@H", 2, Screen.width, Screen.height, migAdsw1, migAdsh1, migy1, migx1, isDestroy);
		}
		// The first-launch key is written whether or not banners are enabled.
		if (!PlayerPrefs.HasKey("IsFirstLaunch"))
		{
			firstlaunch = "FirstLaunch";
			PlayerPrefs.SetString("IsFirstLaunch", firstlaunch);
		}
	}

	public static void AdsGUI_Footer(string html, bool isDestroy)
	{
		if (showBannewAds == 1)
		{
			Debug.Log("FOOTERADS CALLED");
			JalvonixEngineData.webViewObject1.setBannerFooterView("77", html, footerShowId + "@F", 2, Screen.width, Screen.height, migAdsw2, migAdsh2, migy2, migx2, isDestroy);
		}
	}

	/// <summary>
	/// Shows the diverted ads as rows on a new web-view object, only when
	/// JalvonixEngineData.showWaitTimerValue is true. Each row is Screen.width * 393 / 480 wide,
	/// 8.3% of the width from the left, and row i starts at 43.5% of the height plus i rows and i
	/// 15-pixel gaps. On 1080x1920 with adsheight 150: width 884, left 90, row 0 at 835, row 1 at
	/// 1000.
	/// </summary>
	public static void WaitAdsGUI()
	{
		if (!JalvonixEngineData.showWaitTimerValue)
		{
			return;
		}
		JalvonixEngineData.webViewObject2 = new GameObject("WebViewObject").AddComponent<WebViewObject>();
		JalvonixEngineData.webViewObject2.Init("msg", Screen.width, Screen.height, 2, JalvonixEngineData.adsheight, WaitAdsProviderId[0]);
		// WaitAdsProviderId must have at least as many items as WaitHtmlres; only row 0 passes
		// true as the last argument.
		for (int i = 0; i < WaitHtmlres.Length; i++)
		{
			if (i == 0)
			{
				JalvonixEngineData.webViewObject2.setSDKMultiWaitTimer("77", WWW.UnEscapeURL(WaitHtmlres[i]), WaitAdsProviderId[i], 2, Screen.width, Screen.height, Convert.ToInt32(Screen.width * 393f / sw), JalvonixEngineData.adsheight, Convert.ToInt32(Screen.height * 0.435f + i * JalvonixEngineData.adsheight), Convert.ToInt32(Screen.width * 0.083f), true);
			}
			else
			{
				JalvonixEngineData.webViewObject2.setSDKMultiWaitTimer("77", WWW.UnEscapeURL(WaitHtmlres[i]), WaitAdsProviderId[i], 2, Screen.width, Screen.height, Convert.ToInt32(Screen.width * 393f / sw), JalvonixEngineData.adsheight, Convert.ToInt32(Screen.height * 0.435f + i * JalvonixEngineData.adsheight + i * 15), Convert.ToInt32(Screen.width * 0.083f), false);
			}
		}
	}

	private void OnApplicationFocus()
	{
		// The key is written by DateCalculation1, so the day gate is only recomputed after start()
		// has run once.
		if (PlayerPrefs.HasKey("showBannewAds"))
		{
			DateCalculation1();
		}
		if (JalvonixEngineData.webViewObject1 != null)
		{
			bool adsClicked = JalvonixEngineData.webViewObject1.getAdsClicked();
			UnityEngine.Debug.Log("IsAdclick is:" + adsClicked);
			// A click fetches new ads at once, and the flag is cleared so the next focus event
			// does not repeat the fetch.
			if (adsClicked)
			{
				fetchNewAds();
				JalvonixEngineData.webViewObject1.setAdsClicked(false);
			}
		}
	}

	/// <summary>
	/// Sets showBannewAds from the days since first run. FileType "3" uses the fixed "7000000", "1"
	/// uses banner_Startday, and other values keep the previous dayValue (null at first, which
	/// blocks ads). Example: first run 10 days ago, dayValue "7" and BannerAdsdisable "1" give 10
	/// &gt;= 7, so showBannewAds becomes 1.
	/// </summary>
	private void DateCalculation1()
	{
		if (JalvonixEngineData.FileType == "3")
		{
			dayValue = "7000000";
		}
		else if (JalvonixEngineData.FileType == "1")
		{
			dayValue = JalvonixEngineData.banner_Startday;
		}
		if (!PlayerPrefs.HasKey("CurDate2"))
		{
			installationDate = DateTime.Now;
			PlayerPrefs.SetString("CurDate2", installationDate.ToBinary().ToString());
		}
		else
		{
			long dateData = Convert.ToInt64(PlayerPrefs.GetString("CurDate2"));
			installationDate = DateTime.FromBinary(dateData);
		}
		currentDate = DateTime.Now;
		// Days is truncated: 2 days 23 hours counts as 2.
		TimeSpan timeSpan = currentDate.Subtract(installationDate);
		caldays = timeSpan.Days.ToString();
		PlayerPrefs.SetString("user_info", caldays);
		if (dayValue == "NA" || dayValue == string.Empty || dayValue == null)
		{
			showBannewAds = 0;
			PlayerPrefs.SetInt("showBannewAds", showBannewAds);
			PlayerPrefs.SetString("RemoveAdsBG", "0");
		}
		else if (Convert.ToInt32(caldays) >= Convert.ToInt32(dayValue) && JalvonixEngineData.BannerAdsdisable.Equals("1"))
		{
			showBannewAds = 1;
			PlayerPrefs.SetInt("showBannewAds", showBannewAds);
			PlayerPrefs.SetString("RemoveAdsBG", "1");
		}
		else
		{
			showBannewAds = 0;
			PlayerPrefs.SetInt("showBannewAds", showBannewAds);
			PlayerPrefs.SetString("RemoveAdsBG", "0");
		}
	}

	public static void destroyAllBanner()
	{
		JalvonixEngineData.webViewObject.destroyBanner();
		JalvonixEngineData.webViewObject1.destroyBanner();
		JalvonixEngineData.webViewObject2.destroyBanner();
	}

	private void OnGUI()
	{
		labelGUI();
	}

	/// <summary>
	/// Runs on every GUI event via OnGUI and prints the provider IDs only when ACTIVE_CODE is
	/// "ACTIVE", banners are enabled and the needed IDs are set. With one slot it prints one line
	/// at 85% of the height, prefixed "Footer Ads=" for codes 72, 73 and 75; with two slots it
	/// prints both IDs at 25% and 35%.
	/// </summary>
	public static void labelGUI()
	{
		if (totalmigad == 1 && !(headerShowId == string.Empty) && ACTIVE_CODE.Equals("ACTIVE") && showBannewAds == 1)
		{
			GUI.skin = customskin;
			customskin.customStyles[26].font = btnFont;
			if (providerIdsFooter == "72" || providerIdsFooter == "73" || providerIdsFooter == "75")
			{
				GUI.Label(new Rect(Screen.width * 0.005f, Screen.height * 0.85f, Screen.width * 300f / sw, Screen.height * 400f / sh), "Footer Ads=" + providerIdsFooter, customskin.customStyles[26]);
			}
			else
			{
				GUI.Label(new Rect(Screen.width * 0.005f, Screen.height * 0.85f, Screen.width * 300f / sw, Screen.height * 400f / sh), string.Empty + providerIdsFooter, customskin.customStyles[26]);
			}
		}
		else if (totalmigad == 2 && !(headerShowId == string.Empty) && !(footerShowId == string.Empty) && ACTIVE_CODE.Equals("ACTIVE") && showBannewAds == 1)
		{
			GUI.skin = customskin;
			customskin.customStyles[26].font = btnFont;
			GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.25f, Screen.width * 300f / sw, Screen.height * 50f / sh), headerShowId, customskin.customStyles[26]);
			GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.35f, Screen.width * 300f / sw, Screen.height * 50f / sh), footerShowId, customskin.customStyles[26]);
		}
	}

	/// <summary>
	/// Sizes custom style 26 by screen width: below 400 gives 18, below 500 gives 20, below 700
	/// gives 25, below 1080 gives 30, and 1080 or more gives 40, so a 720-wide screen gets 30.
	/// Every band loads the same font.
	/// </summary>
	private void checkresolution()
	{
		if (Screen.width < 400)
		{
			btnFont = Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize = 18;
			customskin.customStyles[26].fontStyle = FontStyle.Normal;
		}
		else if (Screen.width >= 400 && Screen.width < 500)
		{
			btnFont = Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize = 20;
			customskin.customStyles[26].fontStyle = FontStyle.Normal;
		}
		else if (Screen.width >= 500 && Screen.width < 700)
		{
			btnFont = Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize = 25;
			customskin.customStyles[26].fontStyle = FontStyle.Normal;
		}
		else if (Screen.width >= 700 && Screen.width < 1080)
		{
			btnFont = Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize = 30;
			customskin.customStyles[26].fontStyle = FontStyle.Normal;
		}
		else if (Screen.width >= 1080)
		{
			btnFont = Resources.Load("Engine/Arial 1") as Font;
			customskin.customStyles[26].fontSize = 40;
			customskin.customStyles[26].fontStyle = FontStyle.Normal;
		}
	}
}
