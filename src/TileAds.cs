/*
 * Fetches a list of cross-promotion tile ads as JSON, caches the response and one index string per
 * entry in PlayerPrefs, caches the grid images as files, and shows up to four rotating tiles as
 * clickable OnGUI textures. Update calls IdBasedHitTileMethods once ads are enabled. A changed box
 * UID downloads fresh data through HitTileAdsServices, then getListValue, then a sequential image
 * download chain that sets tileLoaded; an unchanged UID reparses the cached JSON instead. The
 * Timer coroutine polls every second, and on a navigation event, a level failure or a long enough
 * time in background it advances the slot cursors k, k1, k2 and ktest, skipping apps that are
 * already installed. Slots 0 to 2 split the list by index remainder modulo 3, while the test slot
 * walks every entry; all of them share imaxcount and fall back to a more-apps icon and link. The
 * pause and focus callbacks turn the time spent away into seconds, which Timer compares with the
 * refresh value sent by the server.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using LitJson;
using System.Text;

/// <summary>
/// TileList, the per-slot t* fields and several flags are static, so every instance shares them and
/// they persist for the whole process. Instance fields such as k, l and tileLoaded belong to one
/// component.
/// </summary>
public class TileAds : MonoBehaviour {
	/// <summary>
	/// Raw body of the last successful fetch, copied into PlayerPrefs under savetilejsonres.
	/// </summary>
	private string strtilejsonres = string.Empty;
	public string reftimeRes = "0";
	public bool IsPaused;
	private string checkServerRes, PkjId;
	public string dataRes;
	/// <summary>
	/// TileGridIcon holds the grid image URL of each entry in list order. Its index is also the
	/// file suffix used by GridTileImgFromServer and by the slot loaders.
	/// </summary>
	static private ArrayList TileGridIcon = new ArrayList(), TileListIcon = new ArrayList();
	static private ArrayList arrTileAdsInfo = new ArrayList();
	/// <summary>
	/// Parsed entries, rebuilt from the JSON by HitTileAdsServices and fetchsaveData. Its Count
	/// becomes TotalListCount, which bounds every slot cursor.
	/// </summary>
	public static List<TileAdList> TileList = new List<TileAdList>();
	public string TileAdStartDay,TileAdStatus,TileAdUId;
	public int iCounter,iPkjName;
	
	public bool bPkjId, bPkjId1, bPkjId2, bPkjId3;
	
	public int iRefCount;
	public static string TileAdName, TileAdName1, TileAdName2;
	public static string TileAdPkjId, TileAdPkjId1, TileAdPkjId2;
	public static string TileAdListIcon, TileAdListIcon1, TileAdListIcon2;
	public static string TileAdGridIcon, TileAdGridIcon1, TileAdGridIcon2;
	public static string TileAdLink, TileAdLink1, TileAdLink2;
	public static string TileAdHtml, TileAdHtml1, TileAdHtml2;
	
	public static string[] GetStringValue, GetStringValue1, GetStringValue2, GetStringValue3;
	public int TotalListCount;
	
	/// <summary>
	/// Current entry of each slot. No suffix is slot 0, suffixes 1 and 2 are the next slots, and 3
	/// is the test slot. The IsShowTileAds methods write these and the ShowTileAdsOnGUI methods
	/// read them on click.
	/// </summary>
	public static string tName, tPkjId, tLink, tHtml,
						tName1, tPkjId1, tLink1, tHtml1,
						tName2, tPkjId2, tLink2, tHtml2,
						tName3, tPkjId3, tLink3, tHtml3;
	
	/// <summary>
	/// Box UID read from PlayerPrefs and compared with OldTileAdsId to choose between a fresh fetch
	/// and the cached JSON.
	/// </summary>
	public static string TileAdsId;
	public static string OldTileAdsId;
	
	public static string SetTimeInst = string.Empty;
	public DateTime curTime;
	public DateTime instTime;
	public int strDiffInSec;
	
	// Tile Ads
	Texture tileBorder;
	public Texture TileIcon;
	public static bool IsFirstTime=false;
	public static bool showTileAdsFirstTime=false;
	
	/// <summary>
	/// Set once ads are enabled, so Update calls IdBasedHitTileMethods only one time per instance.
	/// </summary>
	bool bHitTiles;
	bool timerRequested, timerStarted;
	public string dt9;

	/// <summary>
	/// Last JSON read from PlayerPrefs, shared by both parse paths. fetchsaveData reuses its
	/// previous value when the key is missing.
	/// </summary>
	private string getSavedVal = string.Empty;

	void Awake() 
	{
		// First-run marker. Setting the old UID to NA makes it differ from the stored box UID, so
		// IdBasedHitTileMethods fetches instead of reading an empty cache. Example: a missing
		// ad_TileAdsBoxUID reads as an empty string, which differs from NA.
		if(!PlayerPrefs.HasKey("Update_Svnb"))
		{
			PlayerPrefs.SetString("Update_Svnb", "Updated");	
			PlayerPrefs.SetString("Old_TileAdsBoxUID", "NA");	
			Debug.Log("Tiles Ads Updated*******************");
		}
		
		// Covers the case where the marker exists but the old UID key does not.
		if(!PlayerPrefs.HasKey("Old_TileAdsBoxUID"))
		{
			PlayerPrefs.SetString("Old_TileAdsBoxUID", "NA");	
		}
		
		// Fallback texture, drawn when a slot has no image or every candidate app is installed.
		TileIcon = Resources.Load("Engine/TileAds/moreapptileicon") as Texture;
	}
	
	/// <summary>
	/// Unity message names are case-sensitive, so this lower-case method is not called as Start;
	/// only Update calls it.
	/// </summary>
	void start()
	{
		IdBasedHitTileMethods();
	}
	
	void Update()
	{
		// Checked every frame until ads are switched on, so the first fetch waits for showTileAds
		// to become 1.
		if(JalvonixEngineData.showTileAds==1 && !bHitTiles)
		{
			bHitTiles = true;
			start();
		}
		
		if(timerRequested && !timerStarted)
		{
			StartCoroutine("Timer");
			timerStarted=true;
		}
		
	}

	/// <summary>
	/// Chooses between network and cache by comparing the current box UID with the one saved on the
	/// previous call. A different UID starts HitTileAdsServices when ads are on. The same UID marks
	/// tiles loaded at once and reparses the cached JSON, relying on image files written by an
	/// earlier download.
	/// </summary>
	public void IdBasedHitTileMethods()
	{
		TileAdsId = PlayerPrefs.GetString("ad_TileAdsBoxUID");
		OldTileAdsId = PlayerPrefs.GetString("Old_TileAdsBoxUID");
	
		if(OldTileAdsId != TileAdsId)
		{
			if(JalvonixEngineData.showTileAds==1)
			{
				StartCoroutine(HitTileAdsServices());
			}
		}
		else
		{
			// Set before parsing because this path downloads no images; it reuses the grid image
			// files and TileAdsIndex written earlier.
			tileLoaded = true;
			fetchsaveData();
			TotalListCount = TileList.Count;
		}
		// Saved immediately, before any download finishes, so the next call with the same UID
		// takes the cache path even if this fetch fails.
		PlayerPrefs.SetString("Old_TileAdsBoxUID", TileAdsId);
	}
	
	/// <summary>
	/// Requests the tile list with device and screen parameters and caches the body on success. It
	/// then parses whatever JSON is cached, so a failed request still rebuilds the list from the
	/// previous response.
	/// </summary>
	public IEnumerator HitTileAdsServices()
	{
		string strName = "GridTileAdImg";
		// CompareTo of two equal strings returns 0, so the path passed is persistentDataPath
		// followed by /0. The status string returned is not used.
		deleteTexture(Application.persistentDataPath + "/" + strName.CompareTo("GridTileAdImg"));
		
		WWW w_tilelinkres = 
				new WWW
		(
				 JalvonixEngineData.TILEADS_LINK + "pid=" + JalvonixEngineData.Offset +
                    "&duc=" + JalvonixEngineData.DUC +
                    "&os=" + JalvonixEngineData.OS_ID +
                    "&imei=" + JalvonixEngineData.IMEI +
                    "&W=" + Screen.width +
                    "&H=" + Screen.height + ""
				
									);

		yield return w_tilelinkres;
		// On error the old cached body stays in PlayerPrefs and is parsed below.
		if (w_tilelinkres.error == null) 
		{
			strtilejsonres = w_tilelinkres.text;
			PlayerPrefs.SetString("savetilejsonres",strtilejsonres);
		}
		
		// Any parse or index error is logged and skips getListValue, so TileAdsIndex and the image
		// files keep their earlier contents.
		try 
		{
			getSavedVal = PlayerPrefs.GetString("savetilejsonres");
			// With nothing cached, the parse is skipped but getListValue still runs over the
			// current TileList.
			if(getSavedVal!=string.Empty)
			{
				JsonData jd = JsonMapper.ToObject(getSavedVal);
				// Element 0 is the refresh interval in seconds. A JSON string such as "30"
				// serializes with its quotes, which become spaces to give " 30 ". Convert.ToInt32
				// accepts the surrounding whitespace and yields 30, which Timer later compares
				// with the seconds spent in background.
				string streft = LitJson.JsonMapper.ToJson(jd[0]); 
				reftimeRes = streft.Replace("\"", " ");
				iRefCount = System.Convert.ToInt32(reftimeRes);
				PlayerPrefs.SetInt("iRefVal", iRefCount);
	
				// Element 1 is an array of rows, and each row is an array read by position.
				dataRes = LitJson.JsonMapper.ToJson(jd[1]);
				JsonData jdres = LitJson.JsonMapper.ToObject(dataRes);
				ArrayList arrList = new ArrayList();
				// TileList is static, so the rows of an earlier parse in the same process are
				// cleared first.
				TileList.Clear();
				for (int i = 0; i < jdres.Count; i++)
				{
					string[] strArr = new string[jdres[i].Count];
					// Every field is turned into a string, but only the first six go to
					// TileAdList. A row with fewer than six fields throws and ends the parse in
					// the catch.
					for (byte j = 0; j < strArr.Length; j++)
						{
							strArr[j] = jdres[i][j].ToString();
							arrList.Add(strArr[j]);
						}
						TileList.Add(new TileAdList(arrList[0].ToString(), arrList[1].ToString(), arrList[2].ToString(), arrList[3].ToString(),
													arrList[4].ToString(), arrList[5].ToString()));
						// The buffer is reused, so it is cleared for the next row to start at
						// index 0.
						arrList.Clear();
				}
			}
				
			getListValue();
		}
		
		catch(Exception exc)
		{
			Debug.LogError(exc);
		}
	}
	
	
	
	/// <summary>
	/// Same parse as in HitTileAdsServices, used for the cache path. It has no try block and does
	/// not call getListValue, so an exception here reaches the caller.
	/// </summary>
	public void fetchsaveData()	
	{
		
		if(PlayerPrefs.HasKey("savetilejsonres"))
		{
			getSavedVal = PlayerPrefs.GetString("savetilejsonres");
		}
		
		if(getSavedVal!=string.Empty)
		{
		JsonData jd = JsonMapper.ToObject(getSavedVal);
		string streft = LitJson.JsonMapper.ToJson(jd[0]); 
		reftimeRes = streft.Replace("\"", " ");
		iRefCount = System.Convert.ToInt32(reftimeRes);
		PlayerPrefs.SetInt("iRefVal", iRefCount);

		dataRes = LitJson.JsonMapper.ToJson(jd[1]);
		JsonData jdres = LitJson.JsonMapper.ToObject(dataRes);
		ArrayList arrList = new ArrayList();
		TileList.Clear();
		for (int i = 0; i < jdres.Count; i++)
		{
			string[] strArr = new string[jdres[i].Count];
			for (byte j = 0; j < strArr.Length; j++)
				{
					strArr[j] = jdres[i][j].ToString();
					arrList.Add(strArr[j]);
				}
				TileList.Add(new TileAdList(arrList[0].ToString(), arrList[1].ToString(), arrList[2].ToString(), arrList[3].ToString(),
											arrList[4].ToString(), arrList[5].ToString()));
				arrList.Clear();
		}
		}
	}

	/// <summary>
	/// Flattens TileList into TileAdsIndex strings of the form name@package@link@html, collects the
	/// icon URLs, then starts the image download chain. The slot methods split each string on @, so
	/// a field that itself contains @ would shift the parts they read.
	/// </summary>
	public void getListValue()
	{
		int totalCount = TileList.Count;
		// With an empty TileList, lastIndex is -1, the loop does not run and an empty array is
		// saved.
		int lastIndex = totalCount - 1;
		
		TotalListCount=totalCount;

		strArrTileAdsData = new string[totalCount];
		TileListIcon.Clear();
		TileGridIcon.Clear();
		for (int i = 0; i <= lastIndex; i++)
		{
			TileAdName = TileList[i].sName;
			TileAdPkjId = TileList[i].sPkjId;
			
			TileAdListIcon = TileList[i].sListIcon;
			TileListIcon.Add(TileAdListIcon);
			TileAdGridIcon = TileList[i].sGridIcon;
			TileGridIcon.Add(TileAdGridIcon);
			
			TileAdLink = TileList[i].sImgLink;
			// The link is stored unescaped, so TileAdsIndex holds a URL ready for
			// Application.OpenURL.
			TileAdLink = WWW.UnEscapeURL(TileAdLink);
			TileAdHtml = TileList[i].sHtmlRes;
			
			string data = TileAdName + "@" + TileAdPkjId + "@" + TileAdLink + "@" + TileAdHtml;
			strArrTileAdsData[i] = data;
		}
		PlayerPrefsXtiles.SetStringArray("TileAdsIndex", strArrTileAdsData);
	
		// Downloads start only when there is at least one grid icon. Otherwise this path never
		// sets tileLoaded and Timer never rotates the slots.
		if (TileGridIcon.Count != 0 )
		{	
			SaveTileImageInPhone();
		}
	}
	
	public string[] strArrTileAdsData;
	
	public int refInSecCount;
	
	/// <summary>
	/// An argument of 0 starts a Timer chain when grid icons exist; any other value stops every
	/// coroutine started under the name Timer. TileGridIcon is filled only by getListValue, so
	/// after the cache path in a new process 0 starts nothing.
	/// </summary>
	public void StopTimerInAppNavigation(int i)
	{
		if(i == 0)
		{
			if(TileGridIcon.Count != 0)
			{
				StartCoroutine("Timer");
			}
		}
		else
		{
			StopCoroutine("Timer");
		}
		
	}
	/// <summary>
	/// Runs one pass of checks, waits a second, then starts a new copy of itself, so a chain keeps
	/// going until StopCoroutine("Timer"). Each extra StartCoroutine("Timer") adds another chain,
	/// and every chain runs these checks. Every rotation requires tileLoaded.
	/// </summary>
	IEnumerator Timer()
	{
		// A navigation event rotates only the test slot. The flag is cleared so each event rotates
		// it once.
		if(NavigationBool && tileLoaded)
		{
			NavigationBool = false;
			IsShowTileAds_test();
		}
		
		// A level failure rotates slots 0, 1 and 2 together, in that order, so they share
		// imaxcount in that order.
		if(isboolLevelFail && tileLoaded)
		{
			isboolLevelFail = false;
			IsShowTileAds();
			IsShowTileAds_1();
			IsShowTileAds_2();
		}
		if(!showTileAdsFirstTime && tileLoaded)
		{
			showTileAdsFirstTime = true;
		}
		
		// setbackgroundtime holds the whole seconds away, written on focus, and iRefVal is the
		// server interval. Example: with iRefVal 30 and 45 seconds away, the three slots rotate
		// once and the count resets to 0. With iRefVal 0, 0 >= 0 holds on every pass.
		int ibgTime = PlayerPrefs.GetInt("setbackgroundtime");
		int iSec = PlayerPrefs.GetInt("iRefVal");
		if( ibgTime >= iSec && tileLoaded)
		{
			ibgTime = 0;
			PlayerPrefs.SetInt("setbackgroundtime", 0);
			IsShowTileAds();
			IsShowTileAds_1();
			IsShowTileAds_2();
		}
			yield return new WaitForSeconds(1);
			StartCoroutine("Timer");
	}
	public string GridTileAdImg = "GridTileAdImg";
	public string ListTileAdImg = "ListTileAdImg";
	
	/// <summary>
	/// Downloads the grid image at index l. GridTileImgFromServer calls back here until l reaches
	/// the icon count, so the images download one at a time in list order.
	/// </summary>
	public void SaveTileImageInPhone()
	{
		try
		{
			if (TileGridIcon.Count != 0)
			{
				string StrData = TileGridIcon[l].ToString();
				StartCoroutine(GridTileImgFromServer(StrData));
			}
		}
		catch (Exception exc)
		{
			print("exc======= " + exc.ToString());
		}
	}
	
	/// <summary>
	/// Index of the next grid image to download; it is also the suffix of the file that image is
	/// saved under.
	/// </summary>
	int l;
	byte[] gridImageBytes, t2;
	
	/// <summary>
	/// Saves the downloaded bytes as GridTileAdImg followed by l, advances l on success or on
	/// error, then either continues the chain or sets tileLoaded once every icon is handled. A
	/// failed download writes no file for that index, so a slot that lands on it keeps its previous
	/// texture.
	/// </summary>
	public IEnumerator GridTileImgFromServer(string strUri)
	{
		WWW WUri = new WWW(strUri);
		yield return WUri;
		
		if (WUri.error == null)
		{
			Texture2D txture = new Texture2D(200, 200, TextureFormat.RGB24, false);
			WUri.LoadImageIntoTexture(txture);
			gridImageBytes = WUri.bytes;
			
			// The raw response bytes are written, not the decoded texture, so the file keeps the
			// server's image encoding and is decoded again when loaded.
			SaveTextureToFile(gridImageBytes, "GridTileAdImg" + l); 
			l = l + 1;
		}
		else
		{
			l = l+1;
		}
		
		if (l < TileGridIcon.Count)
		{
			SaveTileImageInPhone();
		}
		
		// Example: with 4 icons, the fourth completion makes l 4, which skips the call above
		// because 4 < 4 is false, and sets tileLoaded here.
		if (l == TileGridIcon.Count)
		{
			tileLoaded = true;
		}
	}
	
	/// <summary>
	/// FileMode.Create replaces an existing file of the same name, so a new download overwrites the
	/// image for that index.
	/// </summary>
	private void SaveTextureToFile(byte[] bytes, string filename)
	{
		FileStream f = File.Open(Application.persistentDataPath + "/" + filename, FileMode.Create);
		BinaryWriter w = new BinaryWriter (f);
		w.Write(bytes);
		f.Close();
	}
	

	//Icon Checking(check installed or not)
	public int imaxcount;
	/// <summary>
	/// k, k1 and k2 start at 0, 1 and 2 and step by 3, so slots 0, 1 and 2 get the entries whose
	/// index leaves remainder 0, 1 or 2 when divided by 3. ktest steps by 1 over all entries.
	/// </summary>
	int k, ktest;
	int k1 = 1;
	int k2 = 2;
	public int a;
	int SecInCounter;

	/// <summary>
	/// Set when the image chain completes, or on the cache path; Timer rotates slots only after
	/// this.
	/// </summary>
	public bool tileLoaded;
	
	/// <summary>
	/// Chooses the next entry for slot 0 whose app is not installed and loads its cached image.
	/// imaxcount counts installed apps skipped and is shared by all four slots; once it reaches
	/// TotalListCount at a wrap, the slot shows the more-apps icon and link instead.
	/// </summary>
	public void IsShowTileAds()
	{	
		bool boolPkjName = true;
		try
		{
			GetStringValue = PlayerPrefsXtiles.GetStringArray("TileAdsIndex");
			// An empty or short TileAdsIndex makes this index throw. The catch logs it and the
			// slot keeps its current entry.
			string iStrData = GetStringValue[k];
			string[] arrStrData = Regex.Split(iStrData,"@");
		
			tPkjId = arrStrData[1];
			bPkjId = JalvonixEngineData.webViewObject.IsAppExist(tPkjId);
			bool bShowMoreApps = false;

			if(bPkjId == false)
			{
				tName = arrStrData[0];
				tPkjId = arrStrData[1];
				tLink = arrStrData[2];
				tHtml = arrStrData[3];
				
				// The coroutine checks the file and builds its path from k before its first yield,
				// so advancing k at the end of this method does not change which image it loads.
				StartCoroutine(LoadGridTileAdsTextureFromFile());
			}
			else if(bPkjId == boolPkjName)
			{
				string[] arrStrData1 = null;
				while(true)
				{
					// Example with TotalListCount 5: slot 0 visits entries 0 and 3. If both apps
					// are installed, each check in this loop adds 1 to imaxcount and the cursor
					// wraps back to 0, until imaxcount reaches 5 and the fallback is chosen.
					k = k + 3;
					if(k >= TotalListCount)
					{
						k = 0;
						// Checked only at a wrap, so a pass runs through the rest of the slot's
						// entries before giving up.
						if(imaxcount >= TotalListCount)
						{
							bShowMoreApps = true;
							break;
						}
					}
					
					GetStringValue = PlayerPrefsXtiles.GetStringArray("TileAdsIndex");
					string iStrData1 = GetStringValue[k];
					arrStrData1 = Regex.Split(iStrData1,"@");
		
					tPkjId = arrStrData1[1];
					bPkjId = JalvonixEngineData.webViewObject.IsAppExist(tPkjId);
						
					if(bPkjId == false)
					{
						break;	
					}
					
					imaxcount = imaxcount + 1;	
				}
				// tPkjId already holds the package found in the loop, so only the other fields are
				// copied.
				if(!bShowMoreApps)
				{
					tName = arrStrData1[0];
					tLink = arrStrData1[2];
					tHtml = arrStrData1[3];
					
					StartCoroutine(LoadGridTileAdsTextureFromFile());
				}
			}
			// Fallback: the more-apps icon replaces the texture, and the link comes from
			// Full_moreappurl, or from the saved link when that is null, empty or NA.
			if(bShowMoreApps)
			{
				txtImg = TileIcon;
				tLink = JalvonixEngineData.Full_moreappurl;
				if(tLink==null || tLink==string.Empty || tLink=="NA")
				{
					tLink = PlayerPrefs.GetString("key_Moreapplinkfortileads");
				}
				
				tHtml = string.Empty;
			}

			// Advances past the entry just chosen, so the next call starts at this slot's
			// following entry.
			k = k + 3;
			if(k >= TotalListCount)
			{
				k = 0;
			}
		}
		catch(Exception exp){print("Exception111================== " + exp.ToString());}	
	}
	
	
	/// <summary>
	/// Same selection as IsShowTileAds, for slot 1. Cursor k1 starts at 1 and wraps back to 1, the
	/// texture goes to txtImg2, and imaxcount is shared with the other slots.
	/// </summary>
	public void IsShowTileAds_1()
	{
		bool boolPkjName = true;
		try
		{
			GetStringValue1 = PlayerPrefsXtiles.GetStringArray("TileAdsIndex");
			// When the list holds a single entry, index 1 is out of range. The catch logs it and
			// txtImg2 is not set.
			string iStrData = GetStringValue1[k1];
			string[] arrStrData = Regex.Split(iStrData,"@");
		
			tPkjId1 = arrStrData[1];
			bPkjId1 = JalvonixEngineData.webViewObject.IsAppExist(tPkjId1);
			bool bShowMoreApps = false;
		
			if(bPkjId1 == false)
			{
				tName1 = arrStrData[0];
				tPkjId1 = arrStrData[1];
				tLink1 = arrStrData[2];
				tHtml1 = arrStrData[3];
				
				StartCoroutine(LoadGridTileAdsTextureFromFile_1());
			}
			else if(bPkjId1 == boolPkjName)
			{
				string[] arrStrData1 = null;
				while(true)
				{
					k1 = k1 + 3;
					if(k1 >= TotalListCount)
					{
						k1 = 1;
						
						if(imaxcount >= TotalListCount)
						{
							bShowMoreApps = true;
							break;
						}
					}
					
					GetStringValue1 = PlayerPrefsXtiles.GetStringArray("TileAdsIndex");
					string iStrData1 = GetStringValue1[k1];
					arrStrData1 = Regex.Split(iStrData1,"@");
		
					tPkjId1 = arrStrData1[1];
					bPkjId1 = JalvonixEngineData.webViewObject.IsAppExist(tPkjId1);
						
					if(bPkjId1 == false)
					{break;
					}
				   	imaxcount = imaxcount + 1;	
				}
				
				if(!bShowMoreApps)
				{
					tName1 = arrStrData1[0];
					tLink1 = arrStrData1[2];
					tHtml1 = arrStrData1[3];
					
					StartCoroutine(LoadGridTileAdsTextureFromFile_1());
				}
			}
			if(bShowMoreApps)
			{
			txtImg2 = TileIcon;
			tLink1 = JalvonixEngineData.Full_moreappurl;
			if(tLink1==null || tLink1==string.Empty || tLink1=="NA")
			{
				tLink1 = PlayerPrefs.GetString("key_Moreapplinkfortileads");
			}
				tHtml1 = string.Empty;
			}

			k1 = k1 + 3;
			if(k1 >= TotalListCount)
			{
				k1 = 1;
			}
		}
		catch(Exception exp){Debug.Log("Exception================== " + exp.ToString());}	
	}
	
	/// <summary>
	/// Slot 2 version: k2 starts and wraps at 2, and the result goes to the tName2 group and
	/// txtImg3. With fewer than three entries, the first read throws and is logged.
	/// </summary>
	public void IsShowTileAds_2()
	{
		bool boolPkjName = true;
		try
		{
			GetStringValue2 = PlayerPrefsXtiles.GetStringArray("TileAdsIndex");
			string iStrData = GetStringValue2[k2];
			string[] arrStrData = Regex.Split(iStrData,"@");
		
			tPkjId2 = arrStrData[1];
			bPkjId2 = JalvonixEngineData.webViewObject.IsAppExist(tPkjId2);
			bool bShowMoreApps = false;
		
			if(bPkjId2 == false)
			{
				tName2 = arrStrData[0];
				tPkjId2 = arrStrData[1];
				tLink2 = arrStrData[2];
				tHtml2 = arrStrData[3];
				
				StartCoroutine(LoadGridTileAdsTextureFromFile_2());
			}
			else if(bPkjId2 == boolPkjName)
			{
				string[] arrStrData1 = null;
				while(true)
				{
					k2 = k2 + 3;
					if(k2 >= TotalListCount)
					{
						k2 = 2;
						if(imaxcount >= TotalListCount)
						{
							bShowMoreApps = true;
							break;
						}
					}
					
					GetStringValue2 = PlayerPrefsXtiles.GetStringArray("TileAdsIndex");
					string iStrData1 = GetStringValue2[k2];
					arrStrData1 = Regex.Split(iStrData1,"@");
		
					tPkjId2 = arrStrData1[1];
					bPkjId2 = JalvonixEngineData.webViewObject.IsAppExist(tPkjId2);
						
					if(bPkjId2 == false)
					{break;}
					
					imaxcount = imaxcount + 1;	
				}
				
				if(!bShowMoreApps)
				{
					tName2 = arrStrData1[0];
					tLink2 = arrStrData1[2];
					tHtml2 = arrStrData1[3];
					
					StartCoroutine(LoadGridTileAdsTextureFromFile_2());
				}
			}
			if(bShowMoreApps)
			{
			txtImg3 = TileIcon;
			tLink2 = JalvonixEngineData.Full_moreappurl;
			if(tLink2==null || tLink2==string.Empty || tLink2=="NA")
			{
				tLink2 = PlayerPrefs.GetString("key_Moreapplinkfortileads");
			}
				tHtml2 = string.Empty;
			}

			k2 = k2 + 3;
			if(k2 >= TotalListCount)
			{
				k2 = 2;
			}
		}
		catch(Exception exp){print("Exception================== " + exp.ToString());}		
	}
	
	
	
	
	
	
	/// <summary>
	/// Test slot version, rotated by navigation events. ktest steps by 1 over every entry and wraps
	/// to 0, writing the tName3 group and txtImg4.
	/// </summary>
	public void IsShowTileAds_test()
	{	
		bool boolPkjName = true;
		try
		{
			GetStringValue3 = PlayerPrefsXtiles.GetStringArray("TileAdsIndex");
			string iStrData = GetStringValue3[ktest];
			string[] arrStrData = Regex.Split(iStrData,"@");
		
			tPkjId3 = arrStrData[1];
			bPkjId3 = JalvonixEngineData.webViewObject.IsAppExist(tPkjId3);
			bool bShowMoreApps = false;
		
			if(bPkjId3 == false)
			{
				tName3 = arrStrData[0];
				tPkjId3 = arrStrData[1];
				tLink3 = arrStrData[2];
				tHtml3 = arrStrData[3];
		
				StartCoroutine(LoadGridTileAdsTextureFromFile_test());
			}
			else if(bPkjId3 == boolPkjName)
			{
				string[] arrStrData1 = null;
				while(true)
				{
					// With a step of 1, this cursor can land on any entry, including ones slots 0
					// to 2 are showing.
					ktest = ktest + 1;
					if(ktest >= TotalListCount)
					{
						ktest = 0;
		
						if(imaxcount >= TotalListCount)
						{
							bShowMoreApps = true;
							break;
						}
					}
					
					GetStringValue3 = PlayerPrefsXtiles.GetStringArray("TileAdsIndex");
					string iStrData2 = GetStringValue3[ktest];
					arrStrData1 = Regex.Split(iStrData2,"@");
		
					tPkjId3 = arrStrData1[1];
					bPkjId3 = JalvonixEngineData.webViewObject.IsAppExist(tPkjId3);
						
					if(bPkjId3 == false)
					{break;
					}
					
					imaxcount = imaxcount + 1;	
				}
				
				if(!bShowMoreApps)
				{
					tName3 = arrStrData1[0];
					tLink3 = arrStrData1[2];
					tHtml3 = arrStrData1[3];
					
					StartCoroutine(LoadGridTileAdsTextureFromFile_test());
				}
			}
			if(bShowMoreApps)
			{
			txtImg4 = TileIcon;
			tLink3 = JalvonixEngineData.Full_moreappurl;
			if(tLink3==null || tLink3==string.Empty || tLink3=="NA")
			{
				tLink3 = PlayerPrefs.GetString("key_Moreapplinkfortileads");
			}
				tHtml3 = string.Empty;
			}
			ktest = ktest + 1;
			if(ktest >= TotalListCount)
			{
				ktest = 0;
			}
		}
		catch(Exception exp){print("Exception================== " + exp.ToString());}	
	}
	
	// Tile Ads
	
	Texture txtImg,txtImg2,txtImg3,txtImg4;
	
	//Grid Images
	IEnumerator LoadGridTileAdsTextureFromFile()
	{
	 	if (System.IO.File.Exists(Application.persistentDataPath + "/GridTileAdImg" + k))
		{
            WWW w_Fullimg1 = new WWW("file://" + Application.persistentDataPath + "/GridTileAdImg" + k);
			yield return w_Fullimg1;

            if (w_Fullimg1.error == null && w_Fullimg1.isDone)
            {
                // LoadImageIntoTexture resizes the texture to the image's dimensions, so the 1024
                // size given here is only the starting allocation.
                Texture2D texTmp1 = new Texture2D(1024, 1024, TextureFormat.DXT5, false);
                w_Fullimg1.LoadImageIntoTexture(texTmp1);
                txtImg = texTmp1;
            }
		}
	}
	
	IEnumerator LoadGridTileAdsTextureFromFile_1()
	{
	 	// Slot 1 counterpart: reads the file for k1 into txtImg2, with the same missing-file
	 	// behaviour.
	 	if (System.IO.File.Exists(Application.persistentDataPath + "/GridTileAdImg" + k1))
		{
            WWW w_Fullimg1 = new WWW("file://" + Application.persistentDataPath + "/GridTileAdImg" + k1);
			yield return w_Fullimg1;

            if (w_Fullimg1.error == null && w_Fullimg1.isDone)
            {
                Texture2D texTmp1 = new Texture2D(1024, 1024, TextureFormat.DXT5, false);
                w_Fullimg1.LoadImageIntoTexture(texTmp1);
                txtImg2 = texTmp1;
            }
		}
	}

	IEnumerator LoadGridTileAdsTextureFromFile_2()
	{
	 	// Slot 2 counterpart: reads the file for k2 into txtImg3.
	 	if (System.IO.File.Exists(Application.persistentDataPath + "/GridTileAdImg" + k2))
		{
            WWW w_Fullimg1 = new WWW("file://" + Application.persistentDataPath + "/GridTileAdImg" + k2);
			yield return w_Fullimg1;

            if (w_Fullimg1.error == null && w_Fullimg1.isDone)
            {
                Texture2D texTmp1 = new Texture2D(1024, 1024, TextureFormat.DXT5, false);
                w_Fullimg1.LoadImageIntoTexture(texTmp1);
                txtImg3 = texTmp1;
            }
		}
	}
	
	IEnumerator LoadGridTileAdsTextureFromFile_test()
	{
	 	// Test slot counterpart: reads the file for ktest into txtImg4.
	 	if (System.IO.File.Exists(Application.persistentDataPath + "/GridTileAdImg" + ktest))
		{
            WWW w_Fullimg1 = new WWW("file://" + Application.persistentDataPath + "/GridTileAdImg" + ktest);
			yield return w_Fullimg1;

            if (w_Fullimg1.error == null && w_Fullimg1.isDone)
            {
                Texture2D texTmp1 = new Texture2D(1024, 1024, TextureFormat.DXT5, false);
                w_Fullimg1.LoadImageIntoTexture(texTmp1);
                txtImg4 = texTmp1;
            }
		}
	}

	/// <summary>
	/// Deletes the file at dirPath if it exists and reports the result as one of four status texts;
	/// the only call in this class ignores it.
	/// </summary>
	private string deleteTexture(string dirPath) {
		string strMsg = string.Empty;
        if (dirPath != null && dirPath.Length > 0)
        {
            string strFileNameDir = dirPath;
            if (File.Exists(strFileNameDir))
            {
                File.Delete(strFileNameDir);
                if (File.Exists(strFileNameDir))
                    strMsg = "failed";
                else
                    strMsg = "deleted";
            }
            else
                strMsg = "file does not exist. nothing to delete";
        }
        else
            strMsg = "path empty";
		
        return strMsg;
    }

	/// <summary>
	/// Records the moment of pausing so that the next focus gain can measure the time away.
	/// </summary>
	private void OnApplicationPause(bool pause)
	{
		if (pause) ResetCounters_calculationPause();
	}
	
	/// <summary>
	/// On regaining focus, measures the time away and starts a further Timer chain.
	/// </summary>
	private void OnApplicationFocus(bool focus)
	{
		if (!focus) return;
		ResetCounters_calculationFocus();
		// Starts another Timer chain on every focus gain, in addition to any chain still running.
		StartCoroutine("Timer");
	}
	/// <summary>
	/// Static copies of the times written to PlayerPrefs; the difference is computed from the
	/// PlayerPrefs values.
	/// </summary>
	private static Int64 pause_numOfTicks = 0;
	private static Int64 pause_numOfMilliseconds = 0;
	private static Int64 pause_numOfMilliseconds1 = 0;
	static double pause_min = 0;
	
	private static Int64 Focus_numOfTicks = 0;
	private static Int64 Focus_numOfMilliseconds = 0;
	private static Int64 Focus_numOfMilliseconds1 = 0;
	static double Focus_min = 0;
	static double Focus_sec = 0;
	
	static int timeinsecfortile_ref = 0;
	/// <summary>
	/// Stores the current time as milliseconds of DateTime ticks, written as text because
	/// PlayerPrefs has no 64-bit integer setter.
	/// </summary>
	private static void ResetCounters_calculationPause()
	{
		pause_numOfTicks = DateTime.Now.Ticks;
		pause_numOfMilliseconds = pause_numOfTicks / TimeSpan.TicksPerMillisecond;
		PlayerPrefs.SetString("pause_CurTime", pause_numOfMilliseconds.ToString());
	}
	/// <summary>
	/// Turns the milliseconds between the last pause and now into seconds. Example: a 90000 ms gap
	/// gives 1.5 minutes, which becomes 90 seconds stored as setbackgroundtime.
	/// </summary>
	private static void ResetCounters_calculationFocus()
	{
		Focus_numOfTicks = DateTime.Now.Ticks;
		Focus_numOfMilliseconds = Focus_numOfTicks / TimeSpan.TicksPerMillisecond;
		PlayerPrefs.SetString("Focus_CurTime", Focus_numOfMilliseconds.ToString());
		
		// calculation of difference between time
		if(PlayerPrefs.HasKey("Focus_CurTime"))
		{
			Focus_numOfMilliseconds = Convert.ToInt64(PlayerPrefs.GetString("Focus_CurTime"));
		}
		
		// Without a saved pause time, the static keeps its value, which is 0 on first use in a
		// process. The gap is then the whole tick count in milliseconds, and the Min below caps it
		// at int.MaxValue, which is at least any iRefVal.
		if(PlayerPrefs.HasKey("pause_CurTime"))
		{
			pause_numOfMilliseconds = Convert.ToInt64(PlayerPrefs.GetString("pause_CurTime"));
		}
		
		Int64 diff = Focus_numOfMilliseconds - pause_numOfMilliseconds;
		Focus_min = Convert.ToDouble(diff)/60000;
		Focus_sec = Focus_min*60;
		
		// Read by Timer and compared with iRefVal; a gap too long for an int is kept as the largest.
		PlayerPrefs.SetInt("setbackgroundtime", Convert.ToInt32(Math.Min(Focus_sec, int.MaxValue)));
	}

    /// <summary>
    /// Draws the test slot with an invisible full-size button over it; GUI calls only work inside
    /// OnGUI, so this must be called from there. Clicking a loaded tile that has an http or https
    /// link records the click through CreditSystem and opens the link. Every click, on either
    /// branch, sets isclickontiles and increments the analytics counter.
    /// </summary>
    public void ShowTileAdsOnGUI_test(int xTile, int yTile, int wTile, int hTile)
    {
        if (txtImg4 != null  && JalvonixEngineData.showTileAds == 1)
        {
            GUI.DrawTexture(new Rect(xTile, yTile, wTile, hTile), txtImg4);
            if (GUI.Button(new Rect(xTile, yTile, wTile, hTile), string.Empty, (string.Empty)))
            {
                if (tLink3 != null && tLink3 != "NA" && tLink3 != string.Empty)
                {
                    if (tLink3.Contains("http://") || tLink3.Contains("https://"))
                    {
                        CreditSystem.setTileAddClick(tPkjId3);
                        Debug.Log("tLink3 is:***********************"+tLink3+"      "+tPkjId3);
						Application.OpenURL(tLink3);
                    }
                }
				
			isclickontiles = true;
			googleAnalyticsMaintian.instance.tilesdButtonvalue += 1;
			googleAnalyticsMaintian.instance.Menu ("Main Menu Info","Tile Ads", "TRUE", googleAnalyticsMaintian.instance.tilesdButtonvalue);
					
            }
        }
        else
        {
            // On every frame without a texture, or with ads off, the link is reset to the
            // more-apps URL, falling back to the saved link when that is null, empty or NA.
            tLink3 = JalvonixEngineData.Full_moreappurl;
            if (tLink3 == null || tLink3 == string.Empty || tLink3 == "NA")
            {
                tLink3 = PlayerPrefs.GetString("key_Moreapplinkfortileads");
            }
            tHtml3 = string.Empty;
            GUI.DrawTexture(new Rect(xTile, yTile, wTile, hTile), TileIcon);
            if (GUI.Button(new Rect(xTile, yTile, wTile, hTile), string.Empty, (string.Empty)))
            {
                if (tLink3 != null && tLink3 != "NA" && tLink3 != string.Empty)
                {
                    if (tLink3.Contains("http://") || tLink3.Contains("https://"))
                    {				
                        Application.OpenURL(tLink3);
                    }
                }
                else if (tHtml3 != null && tHtml3 != "NA" && tHtml3 != string.Empty)
                {
                    JalvonixEngineData.webViewObject.getTilesWebView(tHtml, Screen.width, Screen.height, 0, 0, 0, 0);
                }
				
				
			isclickontiles = true;
			googleAnalyticsMaintian.instance.tilesdButtonvalue += 1;
			googleAnalyticsMaintian.instance.Menu ("Main Menu Info","Tile Ads", "TRUE", googleAnalyticsMaintian.instance.tilesdButtonvalue);
					
            }
            
        }
    }
	
	/// <summary>
	/// Slot 0 drawing. With a loaded texture, a click records the package and opens an http or
	/// https link, or opens the html view when the link is null, empty or NA. Otherwise the
	/// more-apps icon and link are shown, which also happens whenever showTileAds is not 1.
	/// </summary>
	public void ShowTileAdsOnGUI(int xTile, int yTile, int wTile, int hTile)
    {
        if (txtImg != null && JalvonixEngineData.showTileAds == 1)
        {
            GUI.DrawTexture(new Rect(xTile, yTile, wTile, hTile), txtImg);
            if (GUI.Button(new Rect(xTile, yTile, wTile, hTile), string.Empty, (string.Empty)))
            {
                // The html view is tried only when the link is null, empty or NA; a link without
                // http or https opens nothing.
                if (tLink != null && tLink != "NA" && tLink != string.Empty)
                {
                    if (tLink.Contains("http://") || tLink.Contains("https://"))
                    {
                        CreditSystem.setTileAddClick(tPkjId);
						Application.OpenURL(tLink);
                    }
                }
                else if (tHtml != null && tHtml != "NA" && tHtml != string.Empty)
                {
                    JalvonixEngineData.webViewObject.getTilesWebView(tHtml, Screen.width, Screen.height, 0, 0, 0, 0);
                }
            }
        }
        else
        {
            tLink = JalvonixEngineData.Full_moreappurl;
            if (tLink == null || tLink == string.Empty || tLink == "NA")
            {
                tLink = PlayerPrefs.GetString("key_Moreapplinkfortileads");
            }
            tHtml = string.Empty;
				
            GUI.DrawTexture(new Rect(xTile, yTile, wTile, hTile), TileIcon);
            if (GUI.Button(new Rect(xTile, yTile, wTile, hTile), string.Empty, (string.Empty)))
            {
                if (tLink != null && tLink != "NA" && tLink != string.Empty)
                {
                    if (tLink.Contains("http://") || tLink.Contains("https://") )
                    {				
                        Application.OpenURL(tLink);
                    }
                }
                else if (tHtml != null && tHtml != "NA" && tHtml != string.Empty)
                {
                    JalvonixEngineData.webViewObject.getTilesWebView(tHtml, Screen.width, Screen.height, 0, 0, 0, 0);
                }
            }
        }
    }
	
	/// <summary>
	/// Slot 1 counterpart using txtImg2 and the tLink1 group. The more-apps branch also runs when
	/// showTileAds is not 1.
	/// </summary>
	public void ShowTileAdsOnGUI_1(int xTile, int yTile, int wTile, int hTile)
    {
        if (txtImg2 != null && JalvonixEngineData.showTileAds == 1)
        {
            GUI.DrawTexture(new Rect(xTile, yTile, wTile, hTile), txtImg2);
            if (GUI.Button(new Rect(xTile, yTile, wTile, hTile), string.Empty, (string.Empty)))
            {
                if (tLink1 != null && tLink1 != "NA" && tLink1 != string.Empty)
                {
                    if (tLink1.Contains("http://") || tLink1.Contains("https://"))
                    {
                        CreditSystem.setTileAddClick(tPkjId1);
						Application.OpenURL(tLink1);
                    }
                }
                else if (tHtml1 != null && tHtml1 != "NA" && tHtml1 != string.Empty)
                {
                    JalvonixEngineData.webViewObject.getTilesWebView(tHtml1, Screen.width, Screen.height, 0, 0, 0, 0);
                }
            }
        }
        else
        {
            tLink1 = JalvonixEngineData.Full_moreappurl;
            if (tLink1 == null || tLink1 == string.Empty || tLink1 == "NA")
            {
                tLink1 = PlayerPrefs.GetString("key_Moreapplinkfortileads");
            }
            tHtml1 = string.Empty;
			
            GUI.DrawTexture(new Rect(xTile, yTile, wTile, hTile), TileIcon);
            if (GUI.Button(new Rect(xTile, yTile, wTile, hTile), string.Empty, (string.Empty)))
            {
                if (JalvonixEngineData.AnalyticsStatus.Equals("1"))
                {
                }

                if (tLink1 != null && tLink1 != "NA" && tLink1 != string.Empty)
                {
                    if (tLink1.Contains("http://") || tLink1.Contains("https://"))
                    {				
                        Application.OpenURL(tLink1);
                    }
                }
                else if (tHtml1 != null && tHtml1 != "NA" && tHtml1 != string.Empty)
                {
                    JalvonixEngineData.webViewObject.getTilesWebView(tHtml1, Screen.width, Screen.height, 0, 0, 0, 0);
                }
            }
        }
    }

    /// <summary>
    /// Slot 2 counterpart using txtImg3 and the tLink2 group, with the same fallback and click
    /// rules as slot 1.
    /// </summary>
    public void ShowTileAdsOnGUI_2(int xTile, int yTile, int wTile, int hTile)
    {
        if (txtImg3 != null && JalvonixEngineData.showTileAds == 1)
        {
            GUI.DrawTexture(new Rect(xTile, yTile, wTile, hTile), txtImg3);
            if (GUI.Button(new Rect(xTile, yTile, wTile, hTile), string.Empty, (string.Empty)))
            {
                if (JalvonixEngineData.AnalyticsStatus.Equals("1"))
                {
                }

                if (tLink2 != null && tLink2 != "NA" && tLink2 != string.Empty)
                {
                    if (tLink2.Contains("http://") || tLink2.Contains("https://"))
                    {
                        CreditSystem.setTileAddClick(tPkjId2);
						Application.OpenURL(tLink2);
                    }
                }
                else if (tHtml2 != null && tHtml2 != "NA" && tHtml2 != string.Empty)
                {
                    JalvonixEngineData.webViewObject.getTilesWebView(tHtml2, Screen.width, Screen.height, 0, 0, 0, 0);
                }
            }
        }
        else
        {
            tLink2 = JalvonixEngineData.Full_moreappurl;
            if (tLink2 == null || tLink2 == string.Empty || tLink2 == "NA")
            {
                tLink2 = PlayerPrefs.GetString("key_Moreapplinkfortileads");
            }
            tHtml2 = string.Empty;
			
            GUI.DrawTexture(new Rect(xTile, yTile, wTile, hTile), TileIcon);
            if (GUI.Button(new Rect(xTile, yTile, wTile, hTile), string.Empty, (string.Empty)))
            {
                if (JalvonixEngineData.AnalyticsStatus.Equals("1"))
                {
                }

                if (tLink2 != null && tLink2 != "NA" && tLink2 != string.Empty)
                {
                    if (tLink2.Contains("http://") || tLink2.Contains("https://"))
                    {				
                        Application.OpenURL(tLink2);
                    }
                }
                else if (tHtml2 != null && tHtml2 != "NA" && tHtml2 != string.Empty)
                {
                    JalvonixEngineData.webViewObject.getTilesWebView(tHtml2, Screen.width, Screen.height, 0, 0, 0, 0);
                }
            }
        }
    }
	/// <summary>
	/// Timer clears this after rotating the test slot once.
	/// </summary>
	public static bool NavigationBool = false;
	/// <summary>
	/// isboolLevelFail is read by Timer, which clears it after rotating slots 0 to 2, and by
	/// TileAdsRef, which leaves it set.
	/// </summary>
	public static bool isboolhelp=false,
						isboolAboutMenu=false,
						isboollanguage=false,
						isboolLevel=false,
						isboolOption=false,
						isboolLevelFail=false;
	/// <summary>
	/// Set on every click of the test slot; nothing in this class sets it back to false.
	/// </summary>
	public static bool isclickontiles = false;
	public static ArrayList ImgTexture = new ArrayList();
	public string BegMode, ChMode, MasMode, Option, Help, LangSelection, About;
  	public string Menu;
	public string MainTime, OptionTime, LevelTime, ThemeTime, AboutTime;
	public string Tsec1, Tsec2, Tsec3, Tsec4, Tsec5, Tsec6, Tsec7, Tsec8, Tsec9, Tsec10;
	public int TimeDiffLevel;
	public string levelFailSucc;
	
	/// <summary>
	/// While a level failure is flagged, saves the current time text and a LevelFS marker under the
	/// currentMenu9 and currentTime9 keys. DateTime.ToString uses the current culture, so the
	/// format of the saved text depends on it.
	/// </summary>
	public void TileAdsRef()
	{
		if(isboolLevelFail)
		{
			dt9 = DateTime.Now.ToString();
			PlayerPrefs.SetString("currentMenu9", "LevelFS");
			PlayerPrefs.SetString("currentTime9", dt9);
		}
	}
}
