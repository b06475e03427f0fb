/*
 * Starts the engine component when the app launches. Awake sizes the ad areas from the screen,
 * restores counters and ad flags from PlayerPrefs, and loads the first scene. It then creates the
 * single WebViewObject bridge and uses it to convert sizes, read device identifiers and read
 * network details. Server work runs in coroutines: MasterUniqueLink fetches a key, and
 * Master_Start_After_Response compares it with the stored key to decide between downloading fresh
 * master detail and reusing the cached copy. InitializeLink runs first because every request uses
 * the links it sets. Many results go into PlayerPrefs so that other code and later launches can
 * read them.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Xml.Serialization;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

public partial class JalvonixEngineData : MonoBehaviour
{
	/// <summary>
	/// Order matters here: webViewObject is created partway through, and ReadConfig, GetADV_ID,
	/// Find_UserAgent and the dp conversions all call it, so none of them can move above its
	/// creation.
	/// </summary>
	void Awake()
	{
		Debug.Log("First call to.*****************************************************************************");

		width1 = Screen.width;
		// The banner is 9% of the screen height; an 800-pixel-tall screen gives 72 pixels before
		// the dp conversion further down.
		height1 = (Screen.height * 0.09f);

		// offers and timer widget //
		Rectwidth1 = Screen.width * 0.9f;
		Rectheight1 = Screen.height * 0.485f;

		Intwidth1 = Screen.width * 0.9f;
		Intheight1 = Screen.height * 0.76f;
		//------------------//

		RectAdswidth1 = Screen.width;
		RectAdsheight1 = Screen.height * 0.6f;

		FullAdswidth1 = Screen.width;
		FullAdsheight1 = Screen.height;
		// Sets url and every *_LINK field; with a mode other than "LIVE" or "TEST" they stay unset
		// and the request coroutines have no base link.
		InitializeLink(LINK_MODE);

		// Both keys are cleared on every launch so prompt state from the previous session does not
		// carry over; FetchMasterDetail_Response_Link_Local sets ShowPromptOnce again.
		if (PlayerPrefs.HasKey("firsttime"))
		{
			PlayerPrefs.DeleteKey("firsttime");
		}
		if (PlayerPrefs.HasKey("ShowPromptOnce"))
		{
			PlayerPrefs.DeleteKey("ShowPromptOnce");
		}

		if (!PlayerPrefs.HasKey("MasterUniqueKey"))
		{
			// Seeding "NA" gives Master_Start_After_Response a stored key to compare with, so any
			// other server key counts as changed on first run.
			PlayerPrefs.SetString("MasterUniqueKey", "NA");
		}
		// The wait-timer fields are restored only when they were saved earlier; otherwise they
		// keep their declared defaults.
		if (PlayerPrefs.HasKey("temp_WaitTimer_Daycount"))
		{

			temp_WaitTimer_Daycount = PlayerPrefs.GetInt("temp_WaitTimer_Daycount");
		}
		if (PlayerPrefs.HasKey("k_timer"))
		{
			k_timer = PlayerPrefs.GetInt("k_timer");
		}
		if (PlayerPrefs.HasKey("Count_waitTimer_Time"))
		{
			Count_waitTimer_Time = PlayerPrefs.GetInt("Count_waitTimer_Time");
		}

		if (PlayerPrefs.HasKey("CurTime"))
		{
			// Calculate_WaitTimer_Hours runs only when a saved CurTime exists, so it always has a
			// previous timestamp to work from.
			Calculate_WaitTimer_Hours();
		}

		// These three counters are each compared with 3 in FetchMasterDetail_Response_Link_Local
		// to cap how often each prompt type is offered.
		if (PlayerPrefs.HasKey("MaxBuycounter"))
		{
			MaxBuycounter = PlayerPrefs.GetInt("MaxBuycounter");
		}
		if (PlayerPrefs.HasKey("MaxMorecounter"))
		{
			MaxMorecounter = PlayerPrefs.GetInt("MaxMorecounter");
		}
		if (PlayerPrefs.HasKey("MaxRevcounter"))
		{
			MaxRevcounter = PlayerPrefs.GetInt("MaxRevcounter");
		}
		//Dont change exc for rect and full ads prefeces
		if (PlayerPrefs.HasKey("showRectAds"))
		{
			showRectAds = PlayerPrefs.GetInt("showRectAds");
		}
		if (PlayerPrefs.HasKey("showFullAds"))
		{
			showFullAds = PlayerPrefs.GetInt("showFullAds");
		}
		if (PlayerPrefs.HasKey("showGiftBox"))
		{
			showGiftBox = PlayerPrefs.GetInt("showGiftBox");
		}

		// Resources.Load returns null for a missing path, and the as cast keeps that null in the
		// array slot.
		Image_Wait = new Texture2D[3];
		Image_Wait[0] = Resources.Load("Full ads/PW_1") as Texture2D;
		Image_Wait[1] = Resources.Load("Full ads/PW_2") as Texture2D;
		Image_Wait[2] = Resources.Load("Full ads/PW_3") as Texture2D;

		// Keeps this object, and the coroutines it starts below, alive through the scene load
		// requested just after.
		DontDestroyOnLoad(gameObject);

		// The first launch goes to language selection and later launches go to MainScene. The
		// else-if test is always true when reached. The rest of Awake keeps running after the load
		// call returns.
		if (!PlayerPrefs.HasKey("loadlevel5"))
		{
			PlayerPrefs.SetInt("loadlevel5", 1);
			Application.LoadLevel("select_language");
		}
		else if (PlayerPrefs.HasKey("loadlevel5"))
		{
			PlayerPrefs.SetInt("loadlevel5", 2);
			Application.LoadLevel("MainScene");
		}

		// This is the fallback user agent; Find_UserAgent replaces it when the device reports one.
		UserAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Android 4.1.1;en-gb;GT-I9300 Build/JRO03C)AppleWebKit/535.19(KHTML,like Gecko)Chrome/18.0.1025.166 Mobile Safari/535.19)";
		// The reserved ad height is 70 pixels per 800 pixels of screen height, so a
		// 1600-pixel-tall screen gives 140.
		adsheight = Convert.ToInt32(Screen.height * 70f / 800f);

		webViewObject =
			(new GameObject("WebViewObject")).AddComponent<WebViewObject>();
		webViewObject.Init("msg", Screen.width, Screen.height, 2, adsheight, "9999Jalvonix");
		// Both aliases point to the same instance, so calls made through any of the three fields
		// act on one view.
		webViewObject1 = webViewObject;
		webViewObject2 = webViewObject;
		Find_UserAgent();
		webViewObject.setSDKFacebook("YOUR_FACEBOOK_APP_ID");
		floatwidth = webViewObject.convertPixelsToDp(width1);
		floatheight = webViewObject.convertPixelsToDp(height1);
		// Convert.ToInt32 on a float rounds to the nearest integer and sends halves to the even
		// neighbour, so 360.5 dp becomes 360 and 361.5 becomes 362.
		scalewidth = Convert.ToInt32(floatwidth);
		scaleheight = Convert.ToInt32(floatheight);

		// variabls for rect ad //
		Rectfloatwidth = webViewObject.convertPixelsToDp(Rectwidth1);
		Rectfloatheight = webViewObject.convertPixelsToDp(Rectheight1);
		Rectscalewidth = Convert.ToInt32(Rectfloatwidth);
		Rectscaleheight = Convert.ToInt32(Rectfloatheight);
		//-------------------//------------------//------------//
		// variabls for int ad //
		Intfloatwidth = webViewObject.convertPixelsToDp(Intwidth1);
		Intfloatheight = webViewObject.convertPixelsToDp(Intheight1);
		Intscalewidth = Convert.ToInt32(Intfloatwidth);
		Intscaleheight = Convert.ToInt32(Intfloatheight);
		//-------------------//------------------//------------//
		// variabls for ads in game band //
		RectAdsfloatwidth = webViewObject.convertPixelsToDp(RectAdswidth1);
		RectAdsfloatheight = webViewObject.convertPixelsToDp(RectAdsheight1);
		RectAdsscalewidth = Convert.ToInt32(RectAdsfloatwidth);
		RectAdsscaleheight = Convert.ToInt32(RectAdsfloatheight);
		//-------------------//------------------//------------//
		// variabls for full ads //
		FullAdsfloatwidth = webViewObject.convertPixelsToDp(FullAdswidth1);
		FullAdsfloatheight = webViewObject.convertPixelsToDp(FullAdsheight1);
		FullAdsscalewidth = Convert.ToInt32(FullAdsfloatwidth);
		FullAdsscaleheight = Convert.ToInt32(FullAdsfloatheight);
		//-------------------//------------------//------------//

		PlayerPrefs.SetString("html_width", scalewidth.ToString());
		PlayerPrefs.SetString("html_height", scaleheight.ToString());

		// Assigning values to variables needed for Get_Data class
		ApplicationName = "One Touch";
		Offset = "2566";
		DUC = "A700";
		AppVersionNo = "1.27";
		AppBuildNo = "1";
		FileType = "1";
		BuyAppStatus = "0";
		FreeAppStatus = "1";
		EngVerNo = "5.1";
		OS_ID = "9";
		//Declare Read config File value
		ReadConfig();
		// The advertising ID is requested again when it is missing, "NA" or empty; otherwise the
		// cached value is reused without calling the bridge.
		if (!PlayerPrefs.HasKey("advId"))
		{
			GetADV_ID();
		}
		else if (PlayerPrefs.GetString("advId") == "NA" || PlayerPrefs.GetString("advId") == string.Empty)
		{
			GetADV_ID();
		}
		else
		{
			ADV_ID = PlayerPrefs.GetString("advId");
		}

		NetResponse = webViewObject.GetNetworkType();
		PlayerPrefs.SetString("networkType", NetResponse);
		IpAddress = webViewObject.GetIpAddress();
		// On Wi-Fi or an unknown network the operator name is recorded as "NA", and chknetworkType
		// checks again in 30 minutes.
		if (NetResponse.Contains("WIFI") || NetResponse.Contains("NA"))
		{
			PlayerPrefs.SetString("networkName", "NA");
			NetworkName = "NA";
			StartCoroutine("chknetworkType");
		}
		else
		{
			GetNetworkName();
		}
		
		// A null or single-space type becomes "NA" for later query strings; the networkType
		// preference saved above keeps the raw value.
		if (NetResponse == null || NetResponse == " ")
		{
			NetResponse = "NA";
		}
		
		// MasterUniqueLink finishes later, while Master_start runs at once, so the prompt counter
		// is already incremented when the server response is handled.
		StartCoroutine(MasterUniqueLink());
		Master_start();
		CheckSettings();
		customskin = Resources.Load("Engine/customskin") as GUISkin;
		policyBG = Resources.Load("Engine/PrivacyPolicy/transparents_bg") as Texture;
		Policy_prompt = Resources.Load("Engine/PrivacyPolicy/Policy_prompt") as Texture;
		policy_OK = Resources.Load("Engine/PrivacyPolicy/btn") as Texture;
		Policy_ckhbox = Resources.Load("Engine/PrivacyPolicy/select") as Texture;
		Policy_ckhbox1 = Resources.Load("Engine/PrivacyPolicy/selectall") as Texture;

		TrialBG = Resources.Load("Engine/Trial Period/prompt-bg") as Texture;
		trialbutton = Resources.Load("Engine/Trial Period/engine_trial_continue") as Texture;
		TrialAppicon = Resources.Load("72") as Texture;
		TrialAppicon1 = Resources.Load("48") as Texture;

		Full_bg = Resources.Load("Engine/Full ads/background-bg") as Texture;
		boxStyle = new GUIStyle();
		boxTexture = new Texture2D(400, 400);
		buttonStyle = new GUIStyle();
		buttonTexture = new Texture2D(200, 200);
		buttonStyle.alignment = TextAnchor.MiddleCenter;

		// The loops start at 2 and stop 2 short of each edge, so a two-pixel border keeps the
		// texture's initial contents while the inside turns black.
		for (int y = 2; y < boxTexture.height - 2; y++)
		{
			for (int x = 2; x < boxTexture.width - 2; x++)
			{
				color = new Color(0f, 0f, 0f);
				boxTexture.SetPixel(x, y, color);
			}
		}
		boxTexture.Apply();
		boxStyle.normal.background = boxTexture;

		//for button
		for (int y = 0; y < buttonTexture.height; y++)
		{
			for (int x = 0; x < buttonTexture.width; x++)
			{
				// Color components above 1 are clamped when written to the 8-bit texture, which
				// gives a solid white button fill.
				color = new Color(255f, 255f, 255f);
				buttonTexture.SetPixel(x, y, color);
			}
		}
		buttonTexture.Apply();
		buttonStyle.normal.textColor = Color.black;
		buttonStyle.normal.background = buttonTexture;

		// GetInt returns 0 when "localisationvalue" has never been saved, so a first launch gets
		// language index 0.
		localisationdata(PlayerPrefs.GetInt("localisationvalue"));


		trialperiodcontenthindi = Resources.Load("engine-hindi/prompt-bg") as Texture;
		trialbuyunlockbuttonhindi = Resources.Load("engine-hindi/engine_trial_buy") as Texture;
		trialcontinuebuttonhindi = Resources.Load("engine-hindi/engine_trial_buy_S") as Texture;

		waittimerbuynowbuttonhindi = Resources.Load("engine-hindi/Buy_S") as Texture;
		waittimerbuynowbuttonhindi11 = Resources.Load("hindi texture/Buy-Now") as Texture;
		waittimercontinuebuttonhindi = Resources.Load("engine-hindi/Continue_US") as Texture;
		waittimercontenthindi = Resources.Load("engine-hindi/Prompt_WaitTimer") as Texture;
		largewaittimercontenthindi = Resources.Load("engine-hindi/Prompt_WaitTimer") as Texture;

		buyappwriteareviewbuttonhindi = Resources.Load("engine-hindi/write-a-review") as Texture;
		buyappmoreappsbuttonhindi = Resources.Load("engine-hindi/more-apps") as Texture;
		buyappmoreappsbuttonhindi11 = Resources.Load("hindi texture/more_apps") as Texture;
		buyappheaderhindi = Resources.Load("engine-hindi/buyApp_btn_s") as Texture;
		poweredbyhindi = Resources.Load("engine-hindi/power-by") as Texture;

		moreappbuyappbuttonhindi = Resources.Load("engine-hindi/buyApp_btn_s") as Texture;
		moreappgetnowbuttonhindi = Resources.Load("engine-hindi/get_now_s") as Texture;
		postreviewhindi = Resources.Load("engine-hindi/post_review_s") as Texture;
		newversionfoundhindi = Resources.Load("engine-hindi/new-version-found") as Texture;
		downloadnewversionhindi = Resources.Load("engine-hindi/download-new-version") as Texture;
		downloadbuttonhindi = Resources.Load("engine-hindi/DownloadBtn_s") as Texture;
		Exitbuttonhindi = Resources.Load("engine-hindi/exitBtn_s") as Texture;

		checkresolution();
		// The first call computes and caches the purchase string; the call inside the log below
		// reads that cached value back.
		CreditSystem.setRegistration(Offset,DUC,check_Old_Inapp(),intallTimeofApp);
		Debug.Log("purchasedIds==="+check_Old_Inapp());
	}

	/// <summary>
	/// Guesses earlier purchases from stored counters, builds a semicolon-separated ID list once
	/// and caches it. A counthint of 11 to 150 adds one ID and above 500 adds another; counttimer
	/// follows the same ranges. For example, counthint 100 and counttimer 600 give
	/// "mig.unity.onetouch6;mig.unity.onetouch7;". Values from 0 to 10 and from 151 to 500 add
	/// nothing.
	/// </summary>
	private string check_Old_Inapp(){
		String product_id_ads = "mig.unity.onetouch6";
		String product_id_hint = "mig.unity.onetouch4";
		String product_id_waitTimer = "mig.unity.onetouch9";
		String product_id_auto = "mig.unity.onetouch7";
		String product_id_pro = "mig.unity.onetouchpro";
		int counter_hint=0;
		int counter_timer=0;
		string result_data = string.Empty;
		string id_ads = string.Empty;
		string id_hint = string.Empty;
		string id_timer = string.Empty;
		string id_auto = string.Empty;
		string id_pro = string.Empty;
		if (PlayerPrefs.HasKey("check_Old_Inapp")) {
			return PlayerPrefs.GetString("check_Old_Inapp");
		}else{
			if (PlayerPrefs.HasKey("counthint")) {
				counter_hint = PlayerPrefs.GetInt("counthint");
				if (counter_hint > 10 && counter_hint<=150) {
					id_ads = "mig.unity.onetouch6;";
				}else if(counter_hint > 500){
					id_hint = "mig.unity.onetouch4;";
				}
			}
			if (PlayerPrefs.HasKey("counttimer")) {
				counter_timer = PlayerPrefs.GetInt("counttimer");
				if (counter_timer > 10 && counter_timer<=150) {
					id_timer = "mig.unity.onetouch9;";
				}else if(counter_timer > 500){
					id_auto = "mig.unity.onetouch7;";
				}
			}
			// The pro ID needs both product keys and both counters above 500, so counters of 600
			// and 600 with both keys give the hint, auto and pro IDs.
			if (PlayerPrefs.HasKey("productId7")&&PlayerPrefs.HasKey("productId4")&&counter_hint > 500&&counter_timer > 500) {
				id_pro = "mig.unity.onetouchpro";
			}
		}

		result_data = id_ads + id_hint + id_timer + id_auto + id_pro;
		// An empty result is stored as "NA" so that the cache key exists and later calls return
		// early.
		if(result_data == string.Empty){
			result_data = "NA";
		}
		PlayerPrefs.SetString("check_Old_Inapp", result_data);
		return result_data;
	}

	void Start()
	{

	}

	/// <summary>
	/// The ID is stored even when it is "NA" or empty, which makes Awake ask again on the next
	/// launch; in the meantime findAdvID retries every 5 seconds.
	/// </summary>
	public void GetADV_ID()
	{
		ADV_ID = webViewObject.GetGPId();
		PlayerPrefs.SetString("advId", ADV_ID);
		if (ADV_ID == "NA" || ADV_ID == string.Empty)
		{
			StartCoroutine("findAdvID");
		}
	}

	/// <summary>
	/// The retry loop lasts until the bridge returns a value other than "NA" or empty, because each
	/// failing GetADV_ID call starts this coroutine again.
	/// </summary>
	IEnumerator findAdvID()
	{
		yield return new WaitForSeconds(5);
		if (ADV_ID == "NA" || ADV_ID == string.Empty)
		{
			GetADV_ID();
		}
	}
	//Only for waiting, after wifi has in issue1 and app has issue2 will get this
	public IEnumerator chknetworkType()
	{
		yield return new WaitForSeconds(1800);// 30 minutes
		NetResponse = webViewObject.GetNetworkType();
		PlayerPrefs.SetString("networkType", NetResponse);
		if (NetResponse.Contains("WIFI") || NetResponse.Contains("NA"))
		{
			PlayerPrefs.SetString("networkName", "NA");
			NetworkName = "NA";
			StartCoroutine("chknetworkType");
		}
		else
		{
			GetNetworkName();
		}
	}

	/// <summary>
	/// This static method depends on Awake having created the static webViewObject, and it also
	/// keeps the last answer in chkNet.
	/// </summary>
	public static bool checkInterNetConn()
	{
		chkNet = webViewObject.isOnline();
		return chkNet;
	}

	/// <summary>
	/// Besides returning the operator name, this saves it and starts the 30-minute recheck.
	/// </summary>
	public string GetNetworkName()
	{
		NetworkName = webViewObject.GetNetworkName();
		PlayerPrefs.SetString("networkName", NetworkName);
		StartCoroutine("chknetworkType");
		return NetworkName;
	}

	/// <summary>
	/// If the bridge answers "not assigned", the default agent is kept and WaitforUserAgent polls
	/// until a real value arrives.
	/// </summary>
	private void Find_UserAgent()
	{
		firstUserAgent = webViewObject.GetUserAgent1();
		startTimerResult = webViewObject.StartTimer();
		deviceUserAgent = webViewObject.GetUserAgent1();
		StartCoroutine("WaitforUserAgent");
		if (deviceUserAgent != "not assigned")
		{
			UserAgent = deviceUserAgent;
		}
	}

	/// <summary>
	/// Polls every 0.2 seconds; each round ends this instance and starts a fresh one until the
	/// bridge stops answering "not assigned".
	/// </summary>
	IEnumerator WaitforUserAgent()
	{
		yield return new WaitForSeconds(0.2f);
		if (deviceUserAgent == "not assigned")
		{
			StopCoroutine("WaitforUserAgent");
			getuseragent();
			StartCoroutine("WaitforUserAgent");
		}
		else
		{
			StopCoroutine("WaitforUserAgent");
		}
	}

	/// <summary>
	/// Saves UserAgent on every poll, which means the fallback agent is saved while the device
	/// value is still pending.
	/// </summary>
	void getuseragent()
	{
		deviceUserAgent = webViewObject.GetUserAgent1();
		if (deviceUserAgent != "not assigned")
		{
			UserAgent = deviceUserAgent;
		}

		PlayerPrefs.SetString("user_Agent", UserAgent);

	}

	//Declare Apk running mode
	public void InitializeLink(string is_FOR_TESTING)
	{
		if (is_FOR_TESTING.Equals("LIVE"))
		{
			url = "http://maps1.engine-service.example/V5/Services/unity_android.php?wsdl";

			MASTER_UNIQUE_LINK = "http://maps1.engine-service.example/V5/masterdetail/master_unique.php?";
			MASTER_LINK = "http://maps1.engine-service.example/V5/masterdetail/master_detail_sdk.php?";
			BROADCAST_LINK = "http://maps1.engine-service.example/V5/masterdetail/broadcast.php?";
			APPREGISTRATION_LINK = "http://maps1.engine-service.example/V5/masterdetail/appregistration.php?";
			TILEADS_LINK = "http://maps1.engine-service.example/V5/masterdetail/get_tiles.php?";
			INAPP_LINK = "http://maps1.engine-service.example/V5/masterdetail/featuredetail.php?";
			RESTORE_LINK = "http://scms1.engine-service.example/mapsserv/inapp/featurespur.php?";
		}
		else if (is_FOR_TESTING.Equals("TEST"))
		{
			url = "http://maps2test.engine-service.example/V5/Services/unity_android.php?wsdl";

			MASTER_UNIQUE_LINK = "http://maps2test.engine-service.example/V5/masterdetail/master_unique.php?";
			MASTER_LINK = "http://maps2test.engine-service.example/V5/masterdetail/master_detail_sdk.php?";
			BROADCAST_LINK = "http://maps2test.engine-service.example/V5/masterdetail/broadcast.php?";
			APPREGISTRATION_LINK = "http://maps2test.engine-service.example/V5/masterdetail/appregistration.php?";
			TILEADS_LINK = "http://maps2test.engine-service.example/V5/masterdetail/get_tiles.php?";
			INAPP_LINK = "http://maps2test.engine-service.example/V5/masterdetail/featuredetail.php?";
			RESTORE_LINK = "http://scms1.engine-service.example/mapsserv/inapp/featurespur.php?";
		}
	}

	/// <summary>
	/// ResTime is set whether or not the request fails. On failure, the cached master detail and
	/// the saved full-ads flag are used if present, so ads can still start offline.
	/// </summary>
	IEnumerator MasterUniqueLink()
	{
		WWW w_chkMaster = new WWW(MASTER_UNIQUE_LINK +
		 "PID=" + Offset + "&FTYPE=" + FileType + "&DUC=" + DUC + "&OSID=" + OS_ID + string.Empty);
		yield return w_chkMaster;
		ResTime = DateTime.Now.ToString();
		if (w_chkMaster.error == null)
		{
			firstres = w_chkMaster.text;
			Master_Start_After_Response();
		}
		else
		{
			if (PlayerPrefs.HasKey("NewMasterDetailResponse"))
			{
				FetchNewMasterDetail();
			}
			if (PlayerPrefs.HasKey("showFullAds"))
			{
				FullAds_start();
			}
		}
		w_chkMaster.Dispose();
	}

	/// <summary>
	/// Setmessage is written only when the bridge reports "true"; otherwise it keeps its earlier
	/// value.
	/// </summary>
	private void CheckSettings()
	{
		settingRes = webViewObject.DontKeepActivity();
		if (settingRes == "true")
		{
			Setmessage = "Note: \n \n It appears you have activated some developer testing options. It may hamper the functioning of this app and other apps on your device.Please go to 'Developer Options' from 'Settings' turn off 'Don't Keep Activities'and keep the limit background process option as 'Standard Limit'.";
		}
	}


	/// <summary>
	/// Saves the session's identifiers and fixed banner settings under plain keys for other code
	/// that reads PlayerPrefs.
	/// </summary>
	private void SaveValuesForBackground()
	{
		PlayerPrefs.SetString("DUC", DUC);
		PlayerPrefs.SetString("PID", Offset);
		PlayerPrefs.SetString("AdsW", "480");
		PlayerPrefs.SetString("AdsH", "50");
		PlayerPrefs.SetString("adsId", Offset);
		PlayerPrefs.SetString("sessionId", "999999");
		PlayerPrefs.SetString("IMEI", IMEI);
		PlayerPrefs.SetString("android_id", Android_ID);
		PlayerPrefs.SetString("device_hieght", Convert.ToString(Screen.height));
		PlayerPrefs.SetString("device_width", Convert.ToString(Screen.width));
		PlayerPrefs.SetString("user_Agent", UserAgent);
		PlayerPrefs.SetString("FTYPE", FileType);
		PlayerPrefs.SetString("engver", EngVerNo);
		PlayerPrefs.SetString("Appversion", AppVersionNo);
	}

	//Fetch ONLY ONCE from file and assig values for the further use same. dO NOT READ FROM FILE ALWAYS
	public void ReadConfig()
	{
		PhoneModel = SystemInfo.deviceModel;
		PhoneModel = encodeSpaces(PhoneModel);
		DeviceName = SystemInfo.deviceName;

		PhoneLanguage = Application.systemLanguage.ToString();
		ApplicationLanguage = "English";
		OSVersion = SystemInfo.operatingSystem;
		OSVersion = encodeSpaces(OSVersion);
		OperatorName = "AIRCEL";
		IMEI = webViewObject.GetDeviceId();
		IMSI = webViewObject.GetIMSI();
		Android_ID = webViewObject.GetAndroidId();
		if (IMEI == string.Empty || IMEI == null || IMEI == "NA")
		{
			// When no device ID is available, a fallback is made from a fixed prefix and a random
			// number from 10000 to 99998. It is rebuilt on every launch because it is saved but
			// never read back here.
			IMEI = "0123456789" + UnityEngine.Random.Range(10000, 99999);
		}
		if (IMSI == string.Empty || IMSI == null)
		{
			IMSI = "89014103211118510720";
		}
		CountryCode = "310";
		FileAuthorizeStatus = "0";
		SaveValuesForBackground();
	}

	//**********************************************************************
	//Adds Logic
	//**********************************************************************
	private void Master_start()
	{
		if (!PlayerPrefs.HasKey("PromptCounterstr"))
		{
			PlayerPrefs.SetInt("PromptCounterstr", 0);
		}


		if (PlayerPrefs.HasKey("PromptCounterstr"))
		{
			PromptCounter = PlayerPrefs.GetInt("PromptCounterstr");
			PromptCounter = PromptCounter + 1;
			PlayerPrefs.SetInt("PromptCounterstr", PromptCounter);
		}

		// Checking whether the App is registered ...YES==registered==dont show the reg time registration Promp
		if (!PlayerPrefs.HasKey("Appregister"))
		{
			StartCoroutine(AppRegistration());
		}
	}

	/// <summary>
	/// The ordinal comparison makes any change in the key, even letter case, count as new. In that
	/// case showFullAds is deleted, so FullAds_start below is skipped and GetFullAdsMasterDetail
	/// calls it after its download instead.
	/// </summary>
	private void Master_Start_After_Response()
	{
		MasterKey = PlayerPrefs.GetString("MasterUniqueKey");
		if (!string.Equals(MasterKey, firstres, StringComparison.Ordinal))
		{
			//if the response did not match from the previously stored response got from mastedetail_suideit.php?.. THEN
			print("Different");
			BannerAdsconn = false;
			isvalue_ver = false;
			PlayerPrefs.DeleteKey("NewMasterDetailResponse");
			PlayerPrefs.DeleteKey("showFullAds");
			StartCoroutine(GetFullAdsMasterDetail());
		}
		else
		{
			print("SAME");
			FetchNewMasterDetail();
		}
		// The new key is saved only after the comparison, so the next launch compares against this
		// response.
		PlayerPrefs.SetString("MasterUniqueKey", firstres);
		
		if (PlayerPrefs.HasKey("showFullAds"))
		{
			FullAds_start();
		}

		startDownloadingGiftBox();
		StartCoroutine("waitForGiftBox");
	}

	/// <summary>
	/// Together with checkGiftBox this polls every 5 seconds until the bridge reports the gift box
	/// as ready.
	/// </summary>
	IEnumerator waitForGiftBox()
	{
		yield return new WaitForSeconds(5);
		checkGiftBox();
	}

	public void startDownloadingGiftBox()
	{
		webViewObject.startDownloadGiftBox(Offset, DUC, OSVersion, giftBoxUID, "unity");
	}
	public bool checkGiftBox()
	{
		chkGiftBox = webViewObject.checkGiftBox();
		if (!chkGiftBox)
		{
			StartCoroutine("waitForGiftBox");
		}
		return chkGiftBox;
	}

	/// <summary>
	/// The request sends device, network and tracking counters. Ampersands in the reply are escaped
	/// as XML entities before caching. A failure leaves the cache untouched. An exception is logged
	/// and rethrown after disposal, which ends the coroutine before FullAds_start.
	/// </summary>
	public IEnumerator GetFullAdsMasterDetail()
	{
		w_FullAdsdetail = new WWW(
						MASTER_LINK + "PID=" + Offset
						 + "&DUC=" + DUC + "&OSID=" + OS_ID + "&ADTYPE=F&FTYPE=" + FileType + "&imei=" + IMEI + "&navigation=" + Flurrywork.navigation + "&buyclick=" + Flurrywork.buyclick + "&buysuccess=" + Flurrywork.buysuccess + "&levelplay=" + Flurrywork.label + "&ntype=" + NetResponse + "&mode=1" + "&W=" + Screen.width + "&H=" + Screen.height + "&appver=" + AppVersionNo
						 + "&engver=" + EngVerNo + string.Empty);
		yield return w_FullAdsdetail;
		Debug.Log("w_FullAdsdetail is:==" + DateTime.Now+"  "+w_FullAdsdetail.text);
		try
		{
			if (w_FullAdsdetail.error == null)
			{
				F_Detail = w_FullAdsdetail.text;
				F_Detail = F_Detail.Replace("&", "&amp;");
				PlayerPrefs.SetString("NewMasterDetailResponse", F_Detail);
				FetchNewMasterDetail();
			}
		}
		catch (Exception ex)
		{
			Debug.Log("w_FullAdsdetail error is:" + w_FullAdsdetail.error);
			w_FullAdsdetail.Dispose();
			throw ex;
		}
		w_FullAdsdetail.Dispose();

		// Master_Start_After_Response deleted this key before starting the download, so after a
		// fresh fetch full ads start here.
		if (!PlayerPrefs.HasKey("showFullAds"))
		{
			FullAds_start();
		}
	}

	/// <summary>
	/// Sets ismasterRes two seconds after it is started, giving other code a delayed readiness
	/// flag.
	/// </summary>
	public IEnumerator waitforMasterDetails()
	{
		yield return new WaitForSeconds(2);
		ismasterRes = true;
	}

	//This method will assign from the response from MasterKey
	private void FetchMasterDetail_Response_Link_Local()
	{
		BannerAdsconn = true;
		isvalue_ver = true;
		DateCalculation();
		Flurrywork.ResetInAppValues();
		if (showBuyPrompt == 1 && Full_buyappprompt != string.Empty && Full_buyappprompt != "NA" && Full_buyappprompt != null && PromptCounter % Convert.ToInt32(Full_buyappprompt) == 0 && MaxBuycounter < 3)
		{
			// If productId1111 is already saved, the buy prompt is suppressed by storing 0 instead
			// of 1.
			if (PlayerPrefs.HasKey("productId1111"))
			{
				PlayerPrefs.SetInt("ShowPromptOnce", 0);
			}
			else
			{
				PlayerPrefs.SetInt("ShowPromptOnce", 1);
			}

		}
		if (showReviewPrompt == 1 && Full_reviewprompt != string.Empty && Full_reviewprompt != "NA" && Full_reviewprompt != null && PromptCounter % Convert.ToInt32(Full_reviewprompt) == 0 && MaxRevcounter < 3)
		{
			PlayerPrefs.SetInt("ShowPromptOnce", 2);
		}

		if (showMorePrompt == 1 && Full_downloadappprompt != string.Empty && Full_downloadappprompt != "NA" && Full_downloadappprompt != null && PromptCounter % Convert.ToInt32(Full_downloadappprompt) == 0 && MaxMorecounter < 3)
		{
			PlayerPrefs.SetInt("ShowPromptOnce", 3);
		}
		// If no rule matched, 0 is stored so that the key always exists after this method runs in
		// a session.
		if (!PlayerPrefs.HasKey("ShowPromptOnce"))
		{
			PlayerPrefs.SetInt("ShowPromptOnce", 0);
		}
		promptbool = true;
	}
}
