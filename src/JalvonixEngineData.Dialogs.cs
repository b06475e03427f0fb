/*
 * Draws the trial prompt and four variants of a timed wait dialog, and turns one-shot PlayerPrefs
 * flags into ad fetches and shows. GUI calls only work during an OnGUI pass, so the dialog methods
 * must be called from one. Each dialog lays out its rects against a 480 by 800 reference size
 * scaled to the current Screen. The wait dialogs share one flow. While WaitSeconds is nonzero,
 * only the buy button is enabled. Either button bumps Count_waitTimer_Time and
 * temp_WaitTimer_Daycount, saves them and calls Check_wait_Timer_Condition to load the next wait
 * length from WaitTimer. FullAds_Update takes flags through TakeFlag and advances the matching
 * index counters.
 */
using UnityEngine;
using LitJson;
using System;

public partial class JalvonixEngineData : MonoBehaviour
{
		/// <summary>
		/// Every wait dialog draws only while hour is at most this value, so an hour of 24 still
		/// shows the dialog and 24.5 does not.
		/// </summary>
		const double twentyfourhours = 24;

		/// <summary>
		/// Draws the trial prompt: background, icon and application name, then two buttons whose
		/// captions are drawn over them afterwards. Both buttons store "set" under TrialKey, and
		/// only the upper one also raises waitBool. localisationdata runs first so the caption
		/// fields match the stored localisationvalue.
		/// </summary>
		public static void TrialPeriod_gui ()
		{
				localisationdata (PlayerPrefs.GetInt ("localisationvalue"));
				GUI.enabled = true;
				GUI.skin = customskin;
				// Positions are fractions of the screen, and sizes are texture pixels scaled from
				// a 480 by 800 layout. A 400 by 300 texture on a 1080 by 1920 screen is drawn
				// 400*1080/480 = 900 wide and 300*1920/800 = 720 high.
				GUI.DrawTexture (new Rect (Screen.width * 0.041f, Screen.height * 0.30f, Screen.width * TrialBG.width / 480f, Screen.height * TrialBG.height / 800f), TrialBG);
				GUI.DrawTexture (new Rect (Screen.width * 0.18f, Screen.height * 0.318f, Screen.width * TrialAppicon1.width / 480f, Screen.height * TrialAppicon1.height / 800f), TrialAppicon1);
				GUI.Label (new Rect (Screen.width * 0.08f, Screen.height * 0.30f, Screen.width * TrialBG.width / 480f, Screen.height * 70 / 800f), ApplicationName, customskin.customStyles [23]);
		
				// The button text is empty because the caption is drawn later on the same rect,
				// after the buttons.
				if (GUI.Button (new Rect (Screen.width * 0.13f, Screen.height * 0.55f, Screen.width * trialbutton.width / 480f, Screen.height * trialbutton.height / 800f), "", customskin.customStyles [1])) {
						PlayerPrefs.SetString ("TrialKey", "set");
						waitBool = true;
				}
				if (GUI.Button (new Rect (Screen.width * 0.13f, Screen.height * 0.64f, Screen.width * trialbutton.width / 480f, Screen.height * trialbutton.height / 800f), "", customskin.customStyles [0])) {
						PlayerPrefs.SetString ("TrialKey", "set");
				}
		
				customskin.customStyles [30].font = myFont1;
				// When localisationvalue is 15, the captions and body come from prebuilt textures
				// instead of text labels in custom style 30.
				if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
						GUI.DrawTexture (new Rect (Screen.width * 0.26f, Screen.height * 0.56f, Screen.width * trialbuyunlockbuttonhindi.width / 480f, Screen.height * trialbuyunlockbuttonhindi.height / 800f), trialbuyunlockbuttonhindi);
						GUI.DrawTexture (new Rect (Screen.width * 0.26f, Screen.height * 0.65f, Screen.width * trialcontinuebuttonhindi.width / 480f, Screen.height * trialcontinuebuttonhindi.height / 800f), trialcontinuebuttonhindi);
						GUI.DrawTexture (new Rect (Screen.width * 0.14f, Screen.height * 0.4f, Screen.width * trialperiodcontenthindi.width / 480f, Screen.height * trialperiodcontenthindi.height / 800f), trialperiodcontenthindi);
				} else {
						GUI.Label (new Rect ((Screen.width * 0.13f), Screen.height * 0.55f, Screen.width * trialbutton.width / 480f, Screen.height * trialbutton.height / 800f), trialbuyunlockbutton, customskin.customStyles [30]);
						GUI.Label (new Rect ((Screen.width * 0.13f), Screen.height * 0.64f, Screen.width * trialbutton.width / 480f, Screen.height * trialbutton.height / 800f), trialcontinuebutton, customskin.customStyles [30]);
						GUI.Label (new Rect ((Screen.width * 0.04f), Screen.height * 0.4f, Screen.width * TrialBG.width / 480f, Screen.height * 70 / 800f), trialperiodcontent, customskin.customStyles [30]);
				}
		}

		/// <summary>
		/// Full-screen wait dialog whose buttons also close the rect wait timer through
		/// webViewObject before the shared counter update. It draws only when there is no
		/// productId0 key, waittimernewstatus is "1" and hour is within twentyfourhours. Otherwise
		/// it draws nothing and resets temp_WaitTimer_Counter.
		/// </summary>
		public static void Rect_Wait_Timer_gui ()
		{
				localisationdata (PlayerPrefs.GetInt ("localisationvalue"));
				if (!PlayerPrefs.HasKey ("productId0") && waittimernewstatus == "1" && hour <= twentyfourhours) {
						GUI.enabled = true;

						GUI.skin = customskin;
						customskin.customStyles [20].font = btnFont;
						customskin.customStyles [23].font = WaitLargeAppFont;
						customskin.customStyles [30].font = myFont1;
						GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), WaitBG_Large);
						
						GUI.DrawTexture (new Rect (Screen.width * 0.03f, Screen.height * 0.058f, Screen.width * waitprompt_Large.width / 480f, Screen.height * (waitprompt_Large.height * 1.12f) / 800), waitprompt_Large);
						if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
								GUI.DrawTexture (new Rect ((Screen.width * 0.2f), Screen.height * 0.19f, Screen.width * waittimercontenthindi.width / 480f, Screen.height * waittimercontenthindi.height / 800f), waittimercontenthindi);
						} else {
								GUI.Label (new Rect ((Screen.width * 0.04f), Screen.height * 0.19f, Screen.width * waitprompt_Large.width / 480f, Screen.height * 70 / 800f), waittimercontent, customskin.customStyles [30]);

						}
						GUI.Label (new Rect (Screen.width * 0.03f, Screen.height * 0.058f, Screen.width * waitprompt_Large.width / 480f, Screen.height * 100 / 800f), ApplicationName, customskin.customStyles [23]);

						// The countdown label disappears when WaitSeconds reaches 0, the same
						// point at which the continue button becomes enabled.
						if (WaitSeconds != 0) {
								GUI.Label (new Rect (Screen.width * 0.300f, Screen.height * 0.27f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), WaitSeconds + " sec", customskin.customStyles [20]);
						}
						// The buy button is drawn while GUI.enabled is still true, so it can be
						// clicked during the countdown. It differs from continue only by also
						// raising waitBool and waitbuybool.
						if (GUI.Button (new Rect (Screen.width * 0.081f, Screen.height * 0.85f, Screen.width * waitbuy.width / 480f, Screen.height * waitbuy.height / 800f), "", customskin.customStyles [21])) {
								webViewObject.DestroyRectWaitTimer ();
								webViewObject.setRectWaitTimerStatus (true);
								Calculate_WaitTimer_Hours ();	
								waitBool = true;
								waitbuybool = true;	
								wait_index++;
								WaitTimerStart = false;
								// The count is raised and saved before Check_wait_Timer_Condition,
								// so the click that reaches the target in WaitTimer moves on to
								// the next entry. The check may then reset the count to 0 and save
								// it again.
								Count_waitTimer_Time = Count_waitTimer_Time + 1;
								 
								temp_WaitTimer_Daycount = temp_WaitTimer_Daycount + 1;
								PlayerPrefs.SetInt ("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
								PlayerPrefs.SetInt ("Count_waitTimer_Time", Count_waitTimer_Time);
								Check_wait_Timer_Condition ();
								showWaitTimerValue = false;
						}
						// Every control drawn after this point is disabled until the countdown
						// ends, including the caption labels below.
						if (WaitSeconds == 0) {		
								GUI.enabled = true;
						} else {
								GUI.enabled = false;	
						}
						// Continue mirrors buy without waitBool and waitbuybool, and it can fire
						// only once WaitSeconds is 0 because of the enabled toggle above.
						if (GUI.Button (new Rect (Screen.width * 0.53f, Screen.height * 0.85f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), "", customskin.customStyles [22])) {
								webViewObject.DestroyRectWaitTimer ();
								webViewObject.setRectWaitTimerStatus (true);
								Calculate_WaitTimer_Hours ();
								wait_index++;
								WaitTimerStart = false;
					
								Count_waitTimer_Time = Count_waitTimer_Time + 1;
					
								temp_WaitTimer_Daycount = temp_WaitTimer_Daycount + 1;
								PlayerPrefs.SetInt ("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
					
								PlayerPrefs.SetInt ("Count_waitTimer_Time", Count_waitTimer_Time);
					
								Check_wait_Timer_Condition ();
								showWaitTimerValue = false;
						}

						//  language                                 
						if (PlayerPrefs.GetInt ("localisationvalue") == 15) {		
								// The captions are drawn after the buttons so they sit on top of
								// them. In the other branch they reuse the exact button rects.
								GUI.DrawTexture (new Rect (Screen.width * 0.15f, Screen.height * 0.85f, Screen.width * waittimerbuynowbuttonhindi.width / 480f, Screen.height * waittimerbuynowbuttonhindi.height / 800f), waittimerbuynowbuttonhindi);
								GUI.DrawTexture (new Rect (Screen.width * 0.6f, Screen.height * 0.85f, Screen.width * waittimercontinuebuttonhindi.width / 480f, Screen.height * waittimercontinuebuttonhindi.height / 800f), waittimercontinuebuttonhindi);
						} else {
								GUI.Label (new Rect ((Screen.width * 0.081f), Screen.height * 0.85f, Screen.width * waitbuy.width / 480f, Screen.height * waitbuy.height / 800f), waittimerbuynowbutton, customskin.customStyles [30]);
								GUI.Label (new Rect ((Screen.width * 0.53f), Screen.height * 0.85f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), waittimercontinuebutton, customskin.customStyles [30]);
						}
				} else {
						// Each call that fails the display condition zeroes
						// temp_WaitTimer_Counter.
						temp_WaitTimer_Counter = 0;	
				}
		}

		/// <summary>
		/// This variant closes the full wait timer through webViewObject and places both buttons at
		/// 90% of screen height. It shows the countdown as a bare number beside the continue
		/// button, without " sec".
		/// </summary>
		public static void Int_Wait_Timer_gui ()
		{
				localisationdata (PlayerPrefs.GetInt ("localisationvalue"));
				if (!PlayerPrefs.HasKey ("productId0") && waittimernewstatus == "1" && hour <= twentyfourhours) {
						GUI.enabled = true;

						GUI.skin = customskin;
						customskin.customStyles [20].font = btnFont;
						customskin.customStyles [23].font = WaitLargeAppFont;
						customskin.customStyles [30].font = myFont1;
						GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), WaitBG_Large);
						
						// The prompt texture is stretched to 1.25 times its scaled height: on an
						// 800-high screen, a 500-high texture is drawn 625 high.
						GUI.DrawTexture (new Rect (Screen.width * 0.03f, Screen.height * 0.006f, Screen.width * Intwaitprompt_Large.width / 480f, Screen.height * (Intwaitprompt_Large.height * 1.25f) / 800), Intwaitprompt_Large);
						GUI.Label (new Rect (Screen.width * 0.03f, Screen.height * 0.010f, Screen.width * waitprompt_Large.width / 480f, Screen.height * 100 / 800f), ApplicationName, customskin.customStyles [23]);
						if (GUI.Button (new Rect (Screen.width * 0.081f, Screen.height * 0.9f, Screen.width * waitbuy.width / 480f, Screen.height * waitbuy.height / 800f), "", customskin.customStyles [21])) {
								webViewObject.DestroyFullWaitTimer ();
								webViewObject.setFullWaitTimerStatus (true);
					
					
								Calculate_WaitTimer_Hours ();	
								waitBool = true;
								waitbuybool = true;
								wait_index++;
								WaitTimerStart = false;
								Count_waitTimer_Time = Count_waitTimer_Time + 1;
					
								temp_WaitTimer_Daycount = temp_WaitTimer_Daycount + 1;
								PlayerPrefs.SetInt ("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
					
								PlayerPrefs.SetInt ("Count_waitTimer_Time", Count_waitTimer_Time);
								Check_wait_Timer_Condition ();
								showWaitTimerValue = false;
						}
						if (WaitSeconds == 0) {		
								GUI.enabled = true;
						} else {
								GUI.enabled = false;	
						}
						if (GUI.Button (new Rect (Screen.width * 0.53f, Screen.height * 0.9f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), "", customskin.customStyles [22])) {
								webViewObject.DestroyFullWaitTimer ();
								webViewObject.setFullWaitTimerStatus (true);
								// Continue here also moves the add rect to a full-width strip
								// whose top is 72 reference pixels above the bottom. On an
								// 800-high screen addy is 728; on a 1920-high screen it is 1920 -
								// 172.8 = 1747.2.
								addx = 0;
								addwidth = Screen.width;
								addy = Screen.height - Screen.height * 72 / 800f;
								Calculate_WaitTimer_Hours ();
								wait_index++;
								WaitTimerStart = false;
								Count_waitTimer_Time = Count_waitTimer_Time + 1;
					
								temp_WaitTimer_Daycount = temp_WaitTimer_Daycount + 1;
								PlayerPrefs.SetInt ("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
					
								PlayerPrefs.SetInt ("Count_waitTimer_Time", Count_waitTimer_Time);
					
								Check_wait_Timer_Condition ();
								showWaitTimerValue = false;
						}
					
						// GUI is re-enabled after the continue button so the countdown number is
						// not drawn greyed out. Unlike the other wait dialogs, this also leaves
						// the captions below enabled during the countdown.
						if (WaitSeconds != 0) {
								GUI.enabled = true;
								GUI.Label (new Rect (Screen.width * 0.65f, Screen.height * 0.9f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), "" + WaitSeconds, customskin.customStyles [20]);
						}

						//language
						if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
								GUI.DrawTexture (new Rect (Screen.width * 0.155f, Screen.height * 0.92f, Screen.width * waittimerbuynowbuttonhindi.width / 480f, Screen.height * waittimerbuynowbuttonhindi.height / 800f), waittimerbuynowbuttonhindi);
								GUI.DrawTexture (new Rect (Screen.width * 0.6f, Screen.height * 0.92f, Screen.width * waittimercontinuebuttonhindi.width / 480f, Screen.height * waittimercontinuebuttonhindi.height / 800f), waittimercontinuebuttonhindi);
						} else {
								GUI.Label (new Rect ((Screen.width * 0.081f), Screen.height * 0.9f, Screen.width * waitbuy.width / 480f, Screen.height * waitbuy.height / 800f), waittimerbuynowbutton, customskin.customStyles [30]);
								GUI.Label (new Rect ((Screen.width * 0.53f), Screen.height * 0.9f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), waittimercontinuebutton, customskin.customStyles [30]);
						}
				} else {
						temp_WaitTimer_Counter = 0;	
				}
		}

		/// <summary>
		/// This variant closes the multi wait timer and puts both buttons at 35% of screen height,
		/// just under the countdown label.
		/// </summary>
		public static void Large_wait_timer_gui ()
		{
				localisationdata (PlayerPrefs.GetInt ("localisationvalue"));
				if (!PlayerPrefs.HasKey ("productId0") && waittimernewstatus == "1" && hour <= twentyfourhours) {
						GUI.enabled = true;
						GUI.skin = customskin;
				
						customskin.customStyles [20].font = btnFont;
						customskin.customStyles [23].font = WaitLargeAppFont;
						customskin.customStyles [30].font = myFont1;
						GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), WaitBG_Large);
					
						GUI.DrawTexture (new Rect (Screen.width * 0.03f, Screen.height * 0.058f, Screen.width * waitprompt_Large.width / 480f, Screen.height * (waitprompt_Large.height * 1.12f) / 800), waitprompt_Large);
					
						GUI.Label (new Rect (Screen.width * 0.03f, Screen.height * 0.058f, Screen.width * waitprompt_Large.width / 480f, Screen.height * 100 / 800f), ApplicationName, customskin.customStyles [23]);
						if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
								GUI.DrawTexture (new Rect ((Screen.width * 0.2f), Screen.height * 0.18f, Screen.width * waittimercontenthindi.width / 480f, Screen.height * waittimercontenthindi.height / 800f), waittimercontenthindi);
						} else {
								GUI.Label (new Rect ((Screen.width * 0.04f), Screen.height * 0.18f, Screen.width * waitprompt.width / 480f, Screen.height * 70 / 800f), waittimercontent, customskin.customStyles [30]);
						}
						if (WaitSeconds != 0) {
								GUI.Label (new Rect (Screen.width * 0.300f, Screen.height * 0.27f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), WaitSeconds + " sec", customskin.customStyles [20]);
						}
						if (GUI.Button (new Rect (Screen.width * 0.081f, Screen.height * 0.35f, Screen.width * waitbuy.width / 480f, Screen.height * waitbuy.height / 800f), "", customskin.customStyles [21])) {
								webViewObject.DestroyMultiWaitTimer ();
								webViewObject.setMultiWaitTimerStatus (true);
								Calculate_WaitTimer_Hours ();	
								waitBool = true;
								waitbuybool = true;
								wait_index++;
								WaitTimerStart = false;
								Count_waitTimer_Time = Count_waitTimer_Time + 1;
					
								temp_WaitTimer_Daycount = temp_WaitTimer_Daycount + 1;
								PlayerPrefs.SetInt ("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
								PlayerPrefs.SetInt ("Count_waitTimer_Time", Count_waitTimer_Time);
								Check_wait_Timer_Condition ();
								showWaitTimerValue = false;
						}
						if (WaitSeconds == 0) {		
								GUI.enabled = true;
						} else {
								GUI.enabled = false;	
						}
						if (GUI.Button (new Rect (Screen.width * 0.53f, Screen.height * 0.35f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), "", customskin.customStyles [22])) {
								webViewObject.DestroyMultiWaitTimer ();
								webViewObject.setMultiWaitTimerStatus (true);

								Calculate_WaitTimer_Hours ();
								wait_index++;
					
								WaitTimerStart = false;
					
								Count_waitTimer_Time = Count_waitTimer_Time + 1;
					
								temp_WaitTimer_Daycount = temp_WaitTimer_Daycount + 1;
								PlayerPrefs.SetInt ("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
					
								PlayerPrefs.SetInt ("Count_waitTimer_Time", Count_waitTimer_Time);
								Check_wait_Timer_Condition ();
								showWaitTimerValue = false;
								// The current scene is reloaded by name only after every counter
								// above has been saved to PlayerPrefs. Only the continue path
								// reloads; the buy path does not.
								Application.LoadLevel (Application.loadedLevelName);
						}

						if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
								GUI.DrawTexture (new Rect (Screen.width * 0.15f, Screen.height * 0.37f, Screen.width * waittimerbuynowbuttonhindi.width / 480f, Screen.height * waittimerbuynowbuttonhindi.height / 800f), waittimerbuynowbuttonhindi);
								GUI.DrawTexture (new Rect (Screen.width * 0.6f, Screen.height * 0.37f, Screen.width * waittimercontinuebuttonhindi.width / 480f, Screen.height * waittimercontinuebuttonhindi.height / 800f), waittimercontinuebuttonhindi);
						} else {
								GUI.Label (new Rect ((Screen.width * 0.081f), Screen.height * 0.35f, Screen.width * waitbuy.width / 480f, Screen.height * waitbuy.height / 800f), waittimerbuynowbutton, customskin.customStyles [30]);
								GUI.Label (new Rect ((Screen.width * 0.53f), Screen.height * 0.35f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), waittimercontinuebutton, customskin.customStyles [30]);
						}
				} else {
						temp_WaitTimer_Counter = 0;
				}
		}

		/// <summary>
		/// Windowed variant drawn over Full_bg with the app icon. Unlike the other wait dialogs, it
		/// makes no webViewObject calls and clears smallwaitbool after updating the counters.
		/// </summary>
		public static void wait_timer_gui ()
		{
				localisationdata (PlayerPrefs.GetInt ("localisationvalue"));
				if (!PlayerPrefs.HasKey ("productId0") && waittimernewstatus == "1" && hour <= twentyfourhours) {
						GUI.enabled = true;
						GUI.skin = customskin;
				
						customskin.customStyles [20].font = btnFont;
						customskin.customStyles [23].font = WaitLargeAppFont;
						customskin.customStyles [30].font = myFont1;
						GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), Full_bg);
					
					
						GUI.DrawTexture (new Rect (Screen.width * 0.041f, Screen.height * 0.2f, Screen.width * waitprompt.width / 480f, Screen.height * (waitprompt.height * 1.2f) / 800), waitprompt);
						if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
								GUI.DrawTexture (new Rect (Screen.width * 0.2f, Screen.height * 0.35f, Screen.width * waittimercontenthindi.width / 480f, Screen.height * waittimercontenthindi.height / 800f), waittimercontenthindi);
						} else {
								GUI.Label (new Rect (Screen.width * 0.04f, Screen.height * 0.35f, Screen.width * waitprompt.width / 480f, Screen.height * 70 / 800f), waittimercontent, customskin.customStyles [30]);
						}
						if (WaitSeconds != 0) {
						
								GUI.Label (new Rect (Screen.width * 0.310f, Screen.height * 0.42f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), WaitSeconds + " sec", customskin.customStyles [20]);
						}
					
						GUI.Label (new Rect (Screen.width * 0.0605f, Screen.height * 0.21f, Screen.width * waitprompt.width / 480f, Screen.height * 80 / 800f), ApplicationName, customskin.customStyles [23]);
					
						GUI.DrawTexture (new Rect (Screen.width * 0.13f, Screen.height * 0.215f, Screen.width * TrialAppicon.width / 480f, Screen.height * TrialAppicon.height / 800f), TrialAppicon);
					
						if (GUI.Button (new Rect (Screen.width * 0.081f, Screen.height * 0.62f, Screen.width * waitbuy.width / 480f, Screen.height * waitbuy.height / 800f), "", customskin.customStyles [21])) {
						
								Calculate_WaitTimer_Hours ();	
								waitBool = true;
								waitbuybool = true;
								wait_index++;
								showWaitTimerValue = false;
								WaitTimerStart = false;
								Count_waitTimer_Time = Count_waitTimer_Time + 1;
						
								temp_WaitTimer_Daycount = temp_WaitTimer_Daycount + 1;
								PlayerPrefs.SetInt ("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
								PlayerPrefs.SetInt ("Count_waitTimer_Time", Count_waitTimer_Time);
								Check_wait_Timer_Condition ();
								smallwaitbool = false;
						}
						if (WaitSeconds == 0) {		
								GUI.enabled = true;
						} else {
								GUI.enabled = false;		
						}
						if (GUI.Button (new Rect (Screen.width * 0.53f, Screen.height * 0.62f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), "", customskin.customStyles [22])) {
						
								Calculate_WaitTimer_Hours ();
								wait_index++;
								showWaitTimerValue = false;
								WaitTimerStart = false;
					
								Count_waitTimer_Time = Count_waitTimer_Time + 1;
					
								temp_WaitTimer_Daycount = temp_WaitTimer_Daycount + 1;
								PlayerPrefs.SetInt ("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
					
								PlayerPrefs.SetInt ("Count_waitTimer_Time", Count_waitTimer_Time);
					
								Check_wait_Timer_Condition ();
								smallwaitbool = false;
						}
						//  language                                 
						if (PlayerPrefs.GetInt ("localisationvalue") == 15) {
								GUI.DrawTexture (new Rect (Screen.width * 0.15f, Screen.height * 0.64f, Screen.width * waittimerbuynowbuttonhindi.width / 480f, Screen.height * waittimerbuynowbuttonhindi.height / 800f), waittimerbuynowbuttonhindi);
								GUI.DrawTexture (new Rect (Screen.width * 0.6f, Screen.height * 0.64f, Screen.width * waittimercontinuebuttonhindi.width / 480f, Screen.height * waittimercontinuebuttonhindi.height / 800f), waittimercontinuebuttonhindi);
						} else {
								GUI.Label (new Rect ((Screen.width * 0.081f), Screen.height * 0.62f, Screen.width * waitbuy.width / 480f, Screen.height * waitbuy.height / 800f), waittimerbuynowbutton, customskin.customStyles [30]);
								GUI.Label (new Rect ((Screen.width * 0.53f), Screen.height * 0.62f, Screen.width * waitcontinue.width / 480f, Screen.height * waitcontinue.height / 800f), waittimercontinuebutton, customskin.customStyles [30]);
						}
				} else {
						temp_WaitTimer_Counter = 0;	
				}
		}

		/// <summary>
		/// Reads WaitTimer as pairs: an even index holds a wait in seconds, and the next odd index
		/// holds how many dismissals use that wait. With [5, 3, 10, 2] and k_timer 0, the third
		/// dismissal moves k_timer to 2 and sets WaitSeconds to 10. Two more dismissals move it to
		/// 4, which equals Count and wraps to 0, so the wait is 5 again. Entries go through
		/// int.Parse, so a non-numeric entry throws.
		/// </summary>
		private static void Check_wait_Timer_Condition ()
		{
				// Nothing happens when k_timer is at or past the list length, including for an
				// empty list, so WaitSeconds keeps its value.
				if( k_timer < WaitTimer.Count)
				{
						if (Count_waitTimer_Time == int.Parse (WaitTimer [k_timer + 1].ToString ())) {
				
								// Steps past the count just used to the next pair's seconds entry
								// and restarts the count for that pair.
								k_timer = k_timer + 2;
				
								Count_waitTimer_Time = 0;
				
								PlayerPrefs.SetInt ("Count_waitTimer_Time", Count_waitTimer_Time);
						}
				
						// After the last pair, k_timer wraps back to the first pair so the
						// schedule repeats.
						if (k_timer == WaitTimer.Count) {
								k_timer = 0;
						}
				
						// WaitSeconds is reloaded only when k_timer is even, meaning it points at
						// a seconds entry. The reload happens on every such call, not only when
						// the pair changes.
						if (k_timer % 2 == 0) {
								WaitSeconds = int.Parse (WaitTimer [k_timer].ToString ());
						}
				
						// k_timer is saved on every call, after Count_waitTimer_Time has been
						// saved, so both keys describe the same schedule position.
						PlayerPrefs.SetInt ("k_timer", k_timer);
				}

		}

		/// <summary>
		/// Acts once on each flag the counters set to 0: a *_CALL flag fetches the ad, a SHOW* flag
		/// shows it and starts the count that reached its target again at the next list entry.
		/// </summary>
		private void FullAds_Update ()
		{
				// Full ad flags are handled only when showFullAds is 1. Flags set while it is
				// anything else stay in PlayerPrefs until a pass where it is 1.
				if (showFullAds == 1) {
						// The non-short-circuit | takes both flags in the same pass. With ||, a
						// true first flag would leave the second one set, and it would trigger
						// another fetch on a later pass.
						if (TakeFlag ("FULLNAVIGATION_CALL") | TakeFlag ("FULLLEVEL_CALL"))
								GetFullIntAds ();
						if (TakeFlag ("SHOWFULL_NAVIGATION")) {
								ShowFullIntAds ();
								// Restarts the navigation count and moves to the next navigation
								// target.
								temp_FullAds_Counter = 0;
								FullNavigation_index++;
						}
						if (TakeFlag ("SHOWFULL_LEVEL")) {
								ShowFullIntAds ();
								// A level show counts as a success only when the success count is
								// nonzero and equals its target. Anything else, including both
								// counts being 0, resets the failed count and advances the failed
								// index instead.
								if (temp_FullAds_LevelSuccess != 0 && temp_FullAds_LevelSuccess == FullAds_LevelSuccess) {
										temp_FullAds_LevelSuccess = 0;
										FullLevelsuccess_index++;
								} else {
										temp_FullAds_LevelFailed = 0;
										FullLevelfailed_index++;
								}
						}
				}
				// Rect ads follow the same pattern as full ads, gated by showRectAds and using
				// their own counters and indexes.
				if (showRectAds == 1) {
						if (TakeFlag ("RECTNAVIGATION_CALL") | TakeFlag ("RECTLEVEl_CALL"))
								GetFullRectAds ();
						if (TakeFlag ("SHOWRECT_NAVIGATION")) {
								ShowFullRectAds ();
								temp_RectAds_Counter = 0;
								RectNavigation_index++;
						}
						if (TakeFlag ("SHOWRECT_LEVEL")) {
								ShowFullRectAds ();
								if (temp_RectAds_LevelSuccess != 0 && temp_RectAds_LevelSuccess == RectAds_LevelSuccess) {
										temp_RectAds_LevelSuccess = 0;
										RectLevelsuccess_index++;
								} else {
										temp_RectAds_LevelFailed = 0;
										RectLevelfailed_index++;
								}
						}
				}
				// These bools are one-shot requests: each is cleared before its fetch, so one
				// raise yields one fetch.
				if (Rectwaitbool) {
						Rectwaitbool = false;
						GetFullRectAds1 ();
				}
				if (Intwaitbool) {
						Intwaitbool = false;
						GetFullIntAds1 ();
				}
		}

		/// <summary>
		/// Returns true only for a key that exists with value 0, and deletes that key so the next
		/// call returns false. A missing key or any nonzero value returns false and leaves the key
		/// untouched, so 0 means fire, not off.
		/// </summary>
		static bool TakeFlag (string key)
		{
				if (!PlayerPrefs.HasKey (key) || PlayerPrefs.GetInt (key) != 0)
						return false;
				PlayerPrefs.DeleteKey (key);
				return true;
		}
}
