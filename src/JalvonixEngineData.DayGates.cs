/*
 * Chooses fonts and IMGUI font sizes from a stored language setting and the screen width, and
 * decides from whole days since a stored first-run time which ad and prompt features are switched
 * on. Focus and pause callbacks drive the rest: on each focus change, once "showFullAds" exists in
 * PlayerPrefs, the day gates and the wait-timer hours are recomputed. Pausing stamps a millisecond
 * time, and regaining focus measures the gap since that stamp, clearing the in-session ad counters
 * if it reaches 30 minutes. Each gate writes its 0/1 result to a field and to PlayerPrefs under
 * the same name, so later sessions start from the last decision. A registration coroutine sends
 * device details to a server and records a reply of "1".
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class JalvonixEngineData : MonoBehaviour
{	
	/// <summary>
	/// Sets sizes on customskin.customStyles entries 20, 23, 15, 30 and 12 and on buttonStyle, and
	/// loads the font assets into fields without assigning them to any style. The indices must
	/// exist in customStyles or the assignment throws. For a width of 720 the 700–1079 band
	/// applies: style 20 gets 28, style 23 gets 50, and style 15, buttonStyle, 30 and 12 all get
	/// 28.
	/// </summary>
	void checkresolution ()
	{
		// Value 10 selects the font under "thai/" and value 4 the one under "arabian font/". Any
		// other value, including 0 from a missing key, falls to the "other font/" branch. Each
		// branch uses identical width bands and sizes, so only the loaded font differs.
		if (PlayerPrefs.GetInt ("localisationvalue") == 10) {
			// Screen.width is in pixels. The five bands below 400, 400–499, 500–699, 700–1079 and
			// 1080 or more cover every width, so exactly one band runs.
			if (Screen.width < 400) {
				// Resources.Load returns null when no asset exists at the path, and the "as Font"
				// cast also yields null for a non-font asset. Either way the field is left null.
				btnFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [20].fontSize = 18;
				// Zero is FontStyle.Normal, which clears any bold or italic set on the style in
				// the skin asset.
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [23].fontSize = 22;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("thai/cordiab_0") as Font;
				policyPromptFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [15].fontSize = 13;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 13;
				myFont1 = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [30].fontSize = 13;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 13;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 400 && Screen.width < 500) {
				btnFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [20].fontSize = 20;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [23].fontSize = 40;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("thai/cordiab_0") as Font;
				policyPromptFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [15].fontSize = 20;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 20;
				// trialfont is loaded only in the 400–499 band of each language. In every other
				// band it keeps whatever value it already had.
				trialfont = Resources.Load ("thai/cordiab_0") as Font;
				myFont1 = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [30].fontSize = 20;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 20;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 500 && Screen.width < 700) {
				btnFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [20].fontSize = 24;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [23].fontSize = 45;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("thai/cordiab_0") as Font;
				policyPromptFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [15].fontSize = 24;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 24;
				myFont1 = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [30].fontSize = 24;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 24;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 700 && Screen.width < 1080) {
				btnFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [20].fontSize = 28;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [23].fontSize = 50;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("thai/cordiab_0") as Font;
				policyPromptFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [15].fontSize = 28;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 28;
				myFont1 = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [30].fontSize = 28;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 28;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 1080) {
				btnFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [20].fontSize = 45;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [23].fontSize = 70;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("thai/cordiab_0") as Font;
				policyPromptFont = Resources.Load ("thai/cordiab_0") as Font;
				customskin.customStyles [15].fontSize = 40;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 40;
				myFont1 = Resources.Load ("thai/cordiab_0") as Font;
				// Unlike the other styles, 30 and 12 stay at 28 here, the same as the 700–1079
				// band. At 1080 and wider only styles 20, 23, 15 and buttonStyle grow.
				customskin.customStyles [30].fontSize = 28;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 28;
				customskin.customStyles [12].fontStyle = 0;
			}
		} else if (PlayerPrefs.GetInt ("localisationvalue") == 4) {
			if (Screen.width < 400) {
				btnFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [20].fontSize = 18;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [23].fontSize = 22;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("arabian font/arabtype_0") as Font;
				policyPromptFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [15].fontSize = 13;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 13;
				myFont1 = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [30].fontSize = 13;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 13;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 400 && Screen.width < 500) {
				btnFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [20].fontSize = 20;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [23].fontSize = 40;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("arabian font/arabtype_0") as Font;
				policyPromptFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [15].fontSize = 20;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 20;
				trialfont = Resources.Load ("arabian font/arabtype_0") as Font;
				myFont1 = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [30].fontSize = 20;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 20;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 500 && Screen.width < 700) {
				btnFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [20].fontSize = 24;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [23].fontSize = 45;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("arabian font/arabtype_0") as Font;
				policyPromptFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [15].fontSize = 24;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 24;
				myFont1 = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [30].fontSize = 24;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 24;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 700 && Screen.width < 1080) {
				btnFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [20].fontSize = 28;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [23].fontSize = 50;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("arabian font/arabtype_0") as Font;
				policyPromptFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [15].fontSize = 28;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 28;
				myFont1 = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [30].fontSize = 28;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 28;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 1080) {
				btnFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [20].fontSize = 45;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [23].fontSize = 70;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("arabian font/arabtype_0") as Font;
				policyPromptFont = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [15].fontSize = 40;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 40;
				myFont1 = Resources.Load ("arabian font/arabtype_0") as Font;
				customskin.customStyles [30].fontSize = 28;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 28;
				customskin.customStyles [12].fontStyle = 0;
			}
		} else {
			if (Screen.width < 400) {
				btnFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [20].fontSize = 18;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [23].fontSize = 22;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("other font/CONSTAN_0") as Font;
				policyPromptFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [15].fontSize = 13;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 13;
				myFont1 = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [30].fontSize = 13;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 13;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 400 && Screen.width < 500) {
				btnFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [20].fontSize = 20;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [23].fontSize = 40;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("other font/CONSTAN_0") as Font;
				policyPromptFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [15].fontSize = 20;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 20;
				trialfont = Resources.Load ("other font/CONSTAN_0") as Font;
				myFont1 = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [30].fontSize = 20;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 20;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 500 && Screen.width < 700) {
				btnFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [20].fontSize = 24;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [23].fontSize = 45;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("other font/CONSTAN_0") as Font;
				policyPromptFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [15].fontSize = 24;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 24;
				myFont1 = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [30].fontSize = 24;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 24;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 700 && Screen.width < 1080) {
				btnFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [20].fontSize = 28;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [23].fontSize = 50;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("other font/CONSTAN_0") as Font;
				policyPromptFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [15].fontSize = 28;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 28;
				myFont1 = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [30].fontSize = 28;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 28;
				customskin.customStyles [12].fontStyle = 0;
			} else if (Screen.width >= 1080) {
				btnFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [20].fontSize = 45;
				customskin.customStyles [20].fontStyle = 0;
				WaitLargeAppFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [23].fontSize = 70;
				customskin.customStyles [23].fontStyle = 0;
				policyFont = Resources.Load ("other font/CONSTAN_0") as Font;
				policyPromptFont = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [15].fontSize = 40;
				customskin.customStyles [15].fontStyle = 0;
				buttonStyle.fontSize  = 40;
				myFont1 = Resources.Load ("other font/CONSTAN_0") as Font;
				customskin.customStyles [30].fontSize = 28;
				customskin.customStyles [30].fontStyle = 0;
				customskin.customStyles [12].fontSize = 28;
				customskin.customStyles [12].fontStyle = 0;
			}
		}
	}
 
	/// <summary>
	/// Unity calls this on both gaining and losing focus. The day checks run on both edges; the
	/// reset gap is measured only on regaining focus.
	/// </summary>
	void OnApplicationFocus(bool focus) 
	{ 
		// DateCalculation writes "showFullAds" itself, so focus events recompute the gates only
		// after some earlier call has run it at least once.
		if(PlayerPrefs.HasKey ("showFullAds"))
		{
		 DateCalculation ();
		 Calculate_WaitTimer_Hours();
		}
		// Gaining focus measures the gap since the last pause stamp. Losing focus does nothing
		// here.
		if (focus) ResetCounters_calculationFocus();
	}
    
	/// <summary>
	/// Stamps the pause time when the app goes to the background; the resume leaves it for the
	/// focus handler to measure against.
	/// </summary>
	void OnApplicationPause(bool pause) 
	{
		// Only the pause edge is stamped. The resume is measured by the focus handler against this
		// stored time.
		if (pause) ResetCounters_calculationPause();
	}

	
	/// <summary>
	/// Compares whole days since the first stored run against a configured start day for each
	/// feature, and turns each feature on only if that day has been reached and its status string
	/// is "1".
	/// </summary>
	void DateCalculation ()
	{
		// With FileType "3", the full and rect start day becomes 7,000,000, a day count no install
		// reaches, so both stay 0. Any FileType other than "1" or "3" leaves dayValue and
		// dayValue1 unchanged.
		if(FileType=="3")
		{
			dayValue = "7000000";
			dayValue1= "7000000";
		}
		else if(FileType=="1")
		{
			dayValue = Full_StartDay;
			dayValue1 = Rect_Startday;
		}
		 
				//find installation date.
				if(!PlayerPrefs.HasKey ("CurDate3"))
				{
					// The first run stores the time with ToBinary as a string, because PlayerPrefs
					// has no long setter, and later calls read it back. The key is never rewritten
					// here, so every later day count uses this first time.
					installationDate = DateTime.Now;
				    PlayerPrefs.SetString("CurDate3", installationDate.ToBinary().ToString());
				}
				else
				{  installationDate = DateTime.FromBinary(Convert.ToInt64(PlayerPrefs.GetString("CurDate3")));
				}
				
				//find current date.
				currentDate = System.DateTime.Now;
				
				// TimeSpan.Days truncates toward zero, so 2 days 23 hours counts as 2. Moving the
				// device clock back before the stored time gives a negative count, which fails any
				// start day of 0 or more.
				TimeSpan difference = currentDate.Subtract(installationDate);
				caldays = difference.Days.ToString();
	
				int days = difference.Days;
		
		// FullScreen ADS
		
		if(dayValue == "NA" || dayValue==string.Empty || dayValue == null)
		{
			showFullAds = 0;
			isShow = 2;
			PlayerPrefs.SetInt ("showFullAds", showFullAds); // Save this value to every session by default
			
		}
		else
		
		{
			// Example: a start day of "3" with Full_fulladsdisable "1" gives 1 from day 3 on. On
			// day 2 it gives 0. Whenever full or rect ads end up 0, isShow is set to 2; nothing
			// here sets it back.
			if(days >= Convert.ToInt32(dayValue) && Full_fulladsdisable.Equals("1"))
			{
				showFullAds = 1;
				PlayerPrefs.SetInt ("showFullAds", showFullAds); // Save this value to every session by default
				
			}
			else
			{
				showFullAds = 0;
				isShow = 2;
				PlayerPrefs.SetInt ("showFullAds", showFullAds); // Save this value to every session by default
				
			}
		}
		// Rect ADS
		if(dayValue1 == "NA" || dayValue1==string.Empty || dayValue1 == null)
		{
			showRectAds = 0;
			isShow = 2;
			PlayerPrefs.SetInt ("showRectAds", showRectAds); // Save this value to every session by default			
		}
		else
		{
			// Same rule as the full-screen gate, with dayValue1 and Full_Rectadsdisable.
			if(days >= Convert.ToInt32(dayValue1) && Full_Rectadsdisable.Equals("1"))
			{
				showRectAds = 1;
				PlayerPrefs.SetInt ("showRectAds", showRectAds); // Save this value to every session by default				
			}
			else
			{
				showRectAds = 0;
				isShow = 2;
				PlayerPrefs.SetInt ("showRectAds", showRectAds); // Save this value to every session by default
				
			}
		}
		// Wait - Timer
		if(waittimer_daystart != "NA" && waittimer_daystart!=string.Empty)
		{
			if(days >= Convert.ToInt32(waittimer_daystart) && waittimernewstatus.Equals("1"))
			{
				showWaitTimer = 1;
				PlayerPrefs.SetInt ("showWaitTimer", showWaitTimer); // Save this value to every session by default
								
			}
			else
			{
				showWaitTimer = 0;
				PlayerPrefs.SetInt ("showWaitTimer", showWaitTimer); // Save this value to every session by default
				
			}
		}
		//Broadcast
		if(Broadcast_Startday != "NA" && Broadcast_Startday!=string.Empty)
		{
			if(days >= Convert.ToInt32(Broadcast_Startday) && broadcastStatus.Equals("1"))
			{
				showBroadcast = 1;
				PlayerPrefs.SetInt ("showBroadcast", showBroadcast); // Save this value to every session by default
			}
			else
			{
				showBroadcast = 0;
				PlayerPrefs.SetInt ("showBroadcast", showBroadcast); // Save this value to every session by default
			}
		}
		//Review Prompt
		if(ReviewPrompt_Startday != "NA" && ReviewPrompt_Startday!=string.Empty)
		{
			if(days >= Convert.ToInt32(ReviewPrompt_Startday) && ReviewPromptdisable.Equals("1"))
			{
				showReviewPrompt = 1;
				PlayerPrefs.SetInt ("showReviewPrompt", showReviewPrompt); // Save this value to every session by default
			}
			else
			{
				showReviewPrompt = 0;
				PlayerPrefs.SetInt ("showReviewPrompt", showReviewPrompt); // Save this value to every session by default
			}
		}
		// Buy-Prompt
		if(BuyPrompt_Startday != "NA" && BuyPrompt_Startday!=string.Empty)
		{
			if(days >= Convert.ToInt32(BuyPrompt_Startday) && BuyPromptdisable.Equals("1"))
			{
				showBuyPrompt = 1;
				PlayerPrefs.SetInt ("showBuyPrompt", showBuyPrompt); // Save this value to every session by default
			}
			else
			{
				showBuyPrompt = 0;
				PlayerPrefs.SetInt ("showBuyPrompt", showBuyPrompt); // Save this value to every session by default
			}
		}
		// More Game Prompt
		if(MorePrompt_Startday != "NA" && MorePrompt_Startday!=string.Empty)
		{
			if(days >= Convert.ToInt32(MorePrompt_Startday) && MorePromptdisable.Equals("1"))
			{
				showMorePrompt = 1;
				PlayerPrefs.SetInt ("showMorePrompt", showMorePrompt); // Save this value to every session by default
			}
			else
			{
				showMorePrompt = 0;
				PlayerPrefs.SetInt ("showMorePrompt", showMorePrompt); // Save this value to every session by default
			}
		}
		//GiftBox
		if(GiftBox_StartDay != "NA" && GiftBox_StartDay!=string.Empty)
		{
			if(days >= Convert.ToInt32(GiftBox_StartDay) && GiftboxStatus.Equals("1"))
			{
				showGiftBox = 1;
				PlayerPrefs.SetInt ("showGiftBox", showGiftBox); // Save this value to every session by default
			}
			else
			{
				showGiftBox = 0;
				PlayerPrefs.SetInt ("showGiftBox", showGiftBox); // Save this value to every session by default
			}
		}
		//TileAds
		if(TileAds_Startday != "NA" && TileAds_Startday!=string.Empty)
		{
			// The tile-ads status is read from PlayerPrefs on every call rather than from a field.
			// A missing key returns an empty string, which fails the "1" test and stores 0.
			TileAdsStatus = PlayerPrefs.GetString("ad_tilesstatus");
			
			if(days >= Convert.ToInt32(TileAds_Startday) && TileAdsStatus.Equals("1"))
			{
				showTileAds = 1;
				PlayerPrefs.SetInt ("showTileAds", showTileAds); // Save this value to every session by default
								
			}
			else
			{
				showTileAds = 0;
				PlayerPrefs.SetInt ("showTileAds", showTileAds); // Save this value to every session by default
				
			}
		}		
	}
	
	/// <summary>
	/// Replaces each ASCII space with "%20" and copies every other character unchanged. For
	/// example, "a b c" becomes "a%20b%20c". Tabs and other reserved URL characters are not
	/// escaped, and a null input returns null.
	/// </summary>
	public string encodeSpaces (string s){
		if (s != null) {
			char[] charArray = s.ToCharArray ();
			
			System.Text.StringBuilder myStringBuilder = new System.Text.StringBuilder (); //Need a StringBuilder object to build our string since we want it to be flexible later. System.Text is the namespace required to do this.	
			
			//append all the characters in the string to the string builder except for spaces.
			for (int i = 0; i < s.Length; i++) {
				if (charArray [i] != ' ') {
					myStringBuilder.Append (charArray [i]);
				} else {
					myStringBuilder.Append ("%20"); //if this is a space, append this special character
				}
			}
			
			return myStringBuilder.ToString ();
		}
		return null;
	}	
	
	
		public IEnumerator AppRegistration()
	{
		// The query string is built by plain concatenation with no escaping, so the values are
		// sent exactly as they are. This is a coroutine and must be started with StartCoroutine
		// for the request to run.
		WWW w_registration = new WWW(APPREGISTRATION_LINK+"pid="+Offset+"&filetype="+FileType+"&osname="+"unityandroid"+"&imei="+IMEI+"&osversion="+OSVersion+"&modelno="+PhoneModel+"");
		// Yielding the WWW suspends the coroutine until the request finishes or fails.
		yield return w_registration;
		
		if (w_registration.error == null) 
		{
			RegistrationRes = w_registration.text;
			// Only a reply of exactly "1" is stored under "Appregister". A network error or any
			// other reply stores nothing, so registration can be attempted again later.
			if (RegistrationRes == "1")
			{
				PlayerPrefs.SetString("Appregister", RegistrationRes);
			}
		}
		// Dispose runs on both the success and the error path, after the text has been read.
		w_registration.Dispose();
	}
	
	static void ResetCounters_calculationPause()
	{
		// DateTime ticks are 100-nanosecond units. Dividing by TicksPerMillisecond (10,000) gives
		// milliseconds since year 1, which is stored as a string because PlayerPrefs cannot hold a
		// long.
		pause_numOfTicks = System.DateTime.Now.Ticks;
		pause_numOfMilliseconds = pause_numOfTicks /TimeSpan.TicksPerMillisecond;
		PlayerPrefs.SetString("pause_CurTime",pause_numOfMilliseconds.ToString());
	}

	static void ResetCounters_calculationFocus()
	{
		// The current time is written and then read straight back, so the focus value used below
		// equals the one just computed.
		Focus_numOfTicks = System.DateTime.Now.Ticks;
		Focus_numOfMilliseconds = Focus_numOfTicks /TimeSpan.TicksPerMillisecond;
		PlayerPrefs.SetString("Focus_CurTime",Focus_numOfMilliseconds.ToString());
		
		if(PlayerPrefs.HasKey("Focus_CurTime"))
		{
			Focus_numOfMilliseconds = Convert.ToInt64(PlayerPrefs.GetString("Focus_CurTime"));
		}
		// The pause stamp lives in PlayerPrefs and is never cleared. A cold start, or a second
		// focus with no pause in between, therefore measures from the last stored pause, possibly
		// from an earlier session. If no stamp exists, the static field's current value is used
		// instead.
		if(PlayerPrefs.HasKey("pause_CurTime"))
		{
			pause_numOfMilliseconds = Convert.ToInt64(PlayerPrefs.GetString("pause_CurTime"));
		}
		long diff = Focus_numOfMilliseconds - pause_numOfMilliseconds ;
		// Example: a pause at 1,000,000 ms and a focus at 2,776,000 ms give a gap of 1,776,000 ms,
		// which is 29.6 minutes.
		Focus_min = Convert.ToDouble(diff) / 60000;
		// Convert.ToInt32 rounds to the nearest integer rather than truncating, so 29.6 minutes
		// becomes 30 and triggers the reset. Exactly 29.5 rounds to the even value 30 as well.
		if(Convert.ToInt32(Focus_min) >= 30)
		{
			// Zeroes the static per-session counters, times, navigation and level indices for
			// full-screen and rect ads, so their count-based pacing starts over after a long
			// absence. The PlayerPrefs flags written by DateCalculation are not touched.
			temp_FullAds_Counter = 0;
			temp_FullAds_Time = 0;
			FullNavigation_index = 0;
		
			temp_RectAds_Counter = 0;
			temp_RectAds_Time = 0;
			RectNavigation_index = 0;

			FullLevelsuccess_index = 0;
			RectLevelfailed_index = 0;
			RectLevelsuccess_index = 0;
			FullLevelfailed_index=0;

			temp_FullAds_LevelFailed = 0;
			temp_FullAds_LevelSuccess = 0;
			temp_FullAds_LevelFailedStart = 0;
			temp_FullAds_LevelSuccessStart = 0;
			temp_FullAds_LevelMAx = 0;

			temp_RectAds_LevelFailed = 0;
			temp_RectAds_LevelSuccess = 0;
			temp_RectAds_LevelFailedStart = 0;
			temp_RectAds_LevelSuccessStart = 0;
			temp_RectAds_LevelMAx = 0;
			Debug.Log("RESET COUNTERS");
		}
		
	}
}
