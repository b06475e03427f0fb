/*
 * Shows a full-screen prompt that asks the user to download a newer app version, either as an
 * option or as a forced exit. Start loads the textures and skin, computes screen-scaled rectangles
 * and picks fonts. Update waits for JalvonixEngineData.isvalue_ver, then DateCalculation compares
 * the server version with the installed one and sets isshowUpgradePrompt. The static ongui draws
 * the prompt from that shared static state while the flag is set. Its buttons either hide the
 * prompt, quit, or open the download URL and quit. JalvonixEngineData.ischoiceorForceUpdate
 * selects the mode throughout: "1" is optional with a day interval, "2" is forced, and "0" skips
 * the check.
 */
using UnityEngine;
using System;

public class UpgradeVersion : MonoBehaviour {
	
	/// <summary>
	/// These rectangles are static so the static ongui can reach them; they stay at their default
	/// values until Start has run.
	/// </summary>
	static Rect promptrect;
	static Rect cancelrect;
	static Rect submitrect;
	static Texture NewVersionFoundHeader;
	static Texture prompt;
	Texture smallbutton;
	Texture Bigbutton;
	static Texture downloadNewVersion;
	static Texture GameIcon;
	public static GUISkin Upgradeskin;
	public static string message = string.Empty;

	/// <summary>
	/// Both versions start at 0. NewVersion keeps its last value when the server sends no version,
	/// and the != 0 test in DateCalculation treats 0 as no update.
	/// </summary>
	private float CurrentVersion;
	private float NewVersion;

	private string dayValue_ver;
    private string caldays_Ver;
	
    private DateTime installationDate_ver;
    private DateTime currentDate_ver;

    /// <summary>
    /// Shared switch: DateCalculation sets it, ongui draws nothing while it is false, and the
    /// continue button clears it.
    /// </summary>
    public static bool isshowUpgradePrompt;
    public static bool showUpgradePrompt2;
    static Font myfont;
	static Font Appfont;
	public static Texture poweredBy; //Addon : PoweredBy Texture.
	
	void Start()
	{
		Bigbutton = Resources.Load ("Engine/Prompts/DownloadBtn") as Texture;
		smallbutton = Resources.Load ("Engine/Prompts/ContinueBtn") as Texture;
		prompt = Resources.Load ("Engine/Prompts/prompt") as Texture;
		NewVersionFoundHeader = Resources.Load ("Engine/Prompts/new-version-found") as Texture;
		downloadNewVersion = Resources.Load ("Engine/Prompts/download-new-version") as Texture;
		GameIcon = Resources.Load ("Engine/Prompts/120x120") as Texture;
		poweredBy = Resources.Load ("Engine/Prompts/power-by") as Texture;

		// Positions come from a 480x800 reference layout scaled to the screen, with sizes taken
		// from each texture's pixel size. On a 1080x1920 screen the prompt starts at x =
		// 1080*20/480 = 45 and y = 1920*171/800 = 410.4, and each texture is scaled 2.25 wide and
		// 2.4 high.
		promptrect = new Rect (Screen.width * 20f / 480f, Screen.height * 171f / 800f, Screen.width * prompt.width / 480f, Screen.height * prompt.height / 800f);
		submitrect=new Rect(Screen.width*48f/480f,Screen.height*510f/800f,Screen.width*Bigbutton.width/480f,Screen.height*Bigbutton.height/800f);
		cancelrect = new Rect(Screen.width*245f/480f, Screen.height*510f/800f, Screen.width*smallbutton.width/480f, Screen.height*smallbutton.height/800f);
				// The skin must be loaded before checkresolution below, because that method writes
				// into its custom styles.
				Upgradeskin = Resources.Load ("Engine/customskin") as GUISkin;

		//Addon : localisation font at the end of the screen.
		JalvonixEngineData.localisationdata (PlayerPrefs.GetInt ("localisationvalue"));
	
		checkresolution ();
	}
	
	
	void Update()
	{
		// The flag is cleared before DateCalculation so the check runs once each time the flag is
		// raised, not every frame.
		if (JalvonixEngineData.isvalue_ver == true) {
			JalvonixEngineData.isvalue_ver = false;
			DateCalculation ();
		}		
	}

	/// <summary>
	/// Width bands are below 400, 400–499, 500–699, 700–1079 and 1080 or more, so every width falls
	/// in exactly one. Localisation value 10 takes fonts from the thai folder and leaves style
	/// sizes as the skin has them; otherwise styles 18, 38 and 23 are resized. For example, a
	/// 720-wide screen gives 26 for styles 18 and 38 and 40 for style 23.
	/// </summary>
	void checkresolution(){ //Addon: For displaying fonts at the end of the application as per the locatisation and resolution.
		if (PlayerPrefs.GetInt ("localisationvalue") == 10) {
			if (Screen.width < 400) {
				myfont = Resources.Load ("thai/cordiab_14") as Font;
				Appfont = Resources.Load ("thai/cordiab_0") as Font;
			} else if (Screen.width >= 400 && Screen.width < 500) {
				myfont = Resources.Load ("thai/cordiab_0") as Font;
				Appfont = Resources.Load ("thai/cordiab_9") as Font;
			} else if (Screen.width >= 500 && Screen.width < 700) {
				myfont = Resources.Load ("thai/cordiab_2") as Font;
				Appfont = Resources.Load ("thai/cordiab_13") as Font;
			} else if (Screen.width >= 700 && Screen.width < 1080) {
				myfont = Resources.Load ("thai/cordiab_2") as Font;
				Appfont = Resources.Load ("thai/cordiab_13") as Font;
			} else if (Screen.width >= 1080) {
				myfont = Resources.Load ("thai/cordiab_13") as Font;
				Appfont = Resources.Load ("thai/cordiab_4") as Font;
			}

		} else {
			if (Screen.width < 400) {
				myfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [18].fontSize = 14;
				Upgradeskin.customStyles [18].fontStyle = FontStyle.Normal;
				Upgradeskin.customStyles [38].fontSize = 14;
				Upgradeskin.customStyles [38].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [23].fontSize = 22;
				Upgradeskin.customStyles [23].fontStyle = FontStyle.Normal;
			} else if (Screen.width >= 400 && Screen.width < 500) {
				myfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [18].fontSize = 18;
				Upgradeskin.customStyles [18].fontStyle = FontStyle.Normal;
				Upgradeskin.customStyles [38].fontSize = 18;
				Upgradeskin.customStyles [38].fontStyle = FontStyle.Normal;

				Appfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [23].fontSize = 30;
				Upgradeskin.customStyles [23].fontStyle = FontStyle.Normal;
			} else if (Screen.width >= 500 && Screen.width < 700) {
				myfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [18].fontSize = 22;
				Upgradeskin.customStyles [18].fontStyle = FontStyle.Normal;
				Upgradeskin.customStyles [38].fontSize = 22;
				Upgradeskin.customStyles [38].fontStyle = FontStyle.Normal;

				Appfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [23].fontSize = 35;
				Upgradeskin.customStyles [23].fontStyle = FontStyle.Normal;
			} else if (Screen.width >= 700 && Screen.width < 1080) {
				myfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [18].fontSize = 26;
				Upgradeskin.customStyles [18].fontStyle = FontStyle.Normal;
				Upgradeskin.customStyles [38].fontSize = 26;
				Upgradeskin.customStyles [38].fontStyle = FontStyle.Normal;

				Appfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [23].fontSize = 40;
				Upgradeskin.customStyles [23].fontStyle = FontStyle.Normal;
			} else if (Screen.width >= 1080) {
				myfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [18].fontSize = 42;
				Upgradeskin.customStyles [18].fontStyle = FontStyle.Normal;
				Upgradeskin.customStyles [38].fontSize = 42;
				Upgradeskin.customStyles [38].fontStyle = FontStyle.Normal;
				
				Appfont = Resources.Load ("Engine/Arial 1") as Font;
				Upgradeskin.customStyles [23].fontSize = 60;
				Upgradeskin.customStyles [23].fontStyle = FontStyle.Normal;
			}
		}
	}

	/// <summary>
	/// Uses GUI calls, so it must run inside a GUI pass. It reads only static fields and needs no
	/// instance, but Start must already have loaded the textures, rectangles and skin. GUI.skin is
	/// reset to null at the end so other GUI drawing keeps its own look.
	/// </summary>
	public static void ongui(){
		Debug.Log("init upgrade versioin");
		if (isshowUpgradePrompt) 
		{
			GUI.skin = Upgradeskin;   

			
			GUI.DrawTexture (promptrect, prompt);
			
			// Mode "1" gives a continue button that only hides the prompt, and mode "2" gives an
			// exit button that quits. Any other value draws neither, leaving only the download
			// button.
			if (JalvonixEngineData.ischoiceorForceUpdate == "1") {
				if (GUI.Button (cancelrect, string.Empty, Upgradeskin.customStyles [22])) {
					PlayerPrefs.SetInt ("firsttime", 2);
					isshowUpgradePrompt = false;
					Debug.Log ("Cancal on click1111111");
				}		
				// The button itself has empty text; its caption is a separate label drawn over the
				// same area.
				GUI.Label(new Rect(Screen.width * 245f / 480f, Screen.height * 510f / 800f, Screen.width * 182f / 480f, Screen.height * 54f / 800f), JalvonixEngineData.waittimercontinuebutton, Upgradeskin.customStyles [18]);
			} else if (JalvonixEngineData.ischoiceorForceUpdate == "2") {
				if (GUI.Button (cancelrect, string.Empty, Upgradeskin.customStyles [13])) {
					PlayerPrefs.SetInt ("firsttime", 2);
					Debug.Log ("Cancal on click22222222222222");
					Application.Quit ();
				}
				GUI.Label(new Rect(Screen.width*245f/480f,Screen.height*510f/800f,Screen.width*182f/480f,Screen.height*54f/800f),JalvonixEngineData.Exitbutton,Upgradeskin.customStyles[18]);
			}

			if (GUI.Button (submitrect, string.Empty, Upgradeskin.customStyles [16])) {
				if(JalvonixEngineData.Full_versionurl == "NA" || JalvonixEngineData.Full_versionurl == " " || JalvonixEngineData.Full_versionurl == null){ //Addon
					
				}else if(JalvonixEngineData.Full_versionurl.Contains("http://") || JalvonixEngineData.Full_versionurl.Contains("https://")){ //Addon
					Application.OpenURL (JalvonixEngineData.Full_versionurl); //Addon
					Debug.Log ("Submit Click");				
				}	//Addon
				PlayerPrefs.SetInt ("firsttime", 2);
				Application.Quit ();
			}
			
			GUI.Label(new Rect(Screen.width*48f/480f,Screen.height*510f/800f,Screen.width*182f/480f,Screen.height*54f/800f),JalvonixEngineData.downloadbutton,Upgradeskin.customStyles[18]);
			// Localisation value 15 shows the header and download texts as prebuilt images; every
			// other value renders the localized strings with style 38 in the same rectangles.
			if(PlayerPrefs.GetInt ("localisationvalue") == 15){
				GUI.DrawTexture (new Rect (Screen.width * 88f / 480f, Screen.height * 200f / 800f, Screen.width * NewVersionFoundHeader.width / 480f, Screen.height * NewVersionFoundHeader.height / 800f), NewVersionFoundHeader);
				GUI.DrawTexture (new Rect (Screen.width * 250f / 480f, Screen.height * 320f / 800f, Screen.width * downloadNewVersion.width / 480f, Screen.height * downloadNewVersion.height / 800f), downloadNewVersion);
			}else{
				GUI.Label (new Rect (Screen.width * 88f / 480f, Screen.height * 200f / 800f, Screen.width * NewVersionFoundHeader.width / 480f, Screen.height * NewVersionFoundHeader.height / 800f), JalvonixEngineData.newversionfound, Upgradeskin.customStyles [38]);
				GUI.Label (new Rect (Screen.width * 250f / 480f, Screen.height * 320f / 800f, Screen.width * downloadNewVersion.width / 480f, Screen.height * downloadNewVersion.height / 800f), JalvonixEngineData.downloadnewversion, Upgradeskin.customStyles [38]);
			}
			GUI.DrawTexture (new Rect (Screen.width * 40f / 480f, Screen.height * 265f / 800f, Screen.width * GameIcon.width / 480f, Screen.height * GameIcon.height / 800f), GameIcon);
			
			// Fonts chosen by checkresolution are assigned to styles 18 and 23 on every call.
			Upgradeskin.customStyles[18].font = myfont;
			Upgradeskin.customStyles[23].font = Appfont;
			GUI.Label(new Rect(Screen.width * 180f / 480f, Screen.height * 230f / 800f, Screen.width * 300f / 480f, Screen.height * 100f / 800f), JalvonixEngineData.ApplicationName, Upgradeskin.customStyles[38]);
			GUI.Label(new Rect(Screen.width * 35f / 480f, Screen.height * 300f / 800f, Screen.width * (prompt.width * 0.96f) / 480f, Screen.height * 270f / 800f), JalvonixEngineData.Full_versiontext, Upgradeskin.customStyles[38]);

			//Addon : PoweredBy Upgrade
			GUI.Label(new Rect (Screen.width * 110f / 480f, Screen.height * 540f / 800f, Screen.width * 300f / 480f, Screen.height * 100f / 800f), JalvonixEngineData.poweredby, Upgradeskin.customStyles [20]);
			GUI.Label (new Rect (Screen.width * 220f / 480f, Screen.height * 540f / 800f, Screen.width * 300f / 480f, Screen.height * 100f / 800f), JalvonixEngineData.ApplicationName, Upgradeskin.customStyles [38]);
			GUI.skin = null;
		}
	}

	void DateCalculation(){

		// Mode "0" skips every check. Mode "1" limits checks to one per configured day interval,
		// and mode "2" checks each time it is triggered.
		if (JalvonixEngineData.ischoiceorForceUpdate != "0") {
						if (JalvonixEngineData.ischoiceorForceUpdate == "1") {
								dayValue_ver = JalvonixEngineData.Full_versiontimercheck;
								// The first call stores the current time as DateTime binary text
								// and does not set chkDate. Later calls restore that time and set
								// chkDate, so a missing chkDate means no earlier call has
								// happened.
								if (!PlayerPrefs.HasKey ("CurDate_Version")) {
										installationDate_ver = System.DateTime.Now;
										PlayerPrefs.SetString ("CurDate_Version", installationDate_ver.ToBinary ().ToString ());
								} else {
										Int64 temp = Convert.ToInt64 (PlayerPrefs.GetString ("CurDate_Version"));
										installationDate_ver = DateTime.FromBinary (temp);
										PlayerPrefs.SetString ("chkDate", "set");
								}
								currentDate_ver = System.DateTime.Now;
								TimeSpan duration_ver = currentDate_ver.Subtract (installationDate_ver);
								caldays_Ver = duration_ver.Days.ToString ();
	
								// The interval must be an integer string, or Convert.ToInt32
								// throws. With an interval of 3, a stored time 4 whole days back
								// gives 4 >= 3, so the stored time resets to now and the versions
								// are compared; at 2 days nothing happens. A missing chkDate lets
								// the very first call compare at once.
								if (dayValue_ver == "NA" || dayValue_ver == string.Empty || dayValue_ver == null) {
				
								} else if (Convert.ToInt32 (caldays_Ver) >= Convert.ToInt32 (dayValue_ver) || !PlayerPrefs.HasKey ("chkDate")) {
										installationDate_ver = System.DateTime.Now;
										PlayerPrefs.SetString ("CurDate_Version", installationDate_ver.ToBinary ().ToString ());
		
										if (JalvonixEngineData.Full_versionupdate == null || JalvonixEngineData.Full_versionupdate == "NA" || JalvonixEngineData.Full_versionupdate == string.Empty) {
					
										} else {
												NewVersion = float.Parse (JalvonixEngineData.Full_versionupdate);
										}
		
										// With AppVersionNo "1.2" and a server version "1.3", 1.3
										// > 1.2 shows the prompt. A missing server version leaves
										// NewVersion at its previous value, 0 at first, so nothing
										// shows.
										CurrentVersion = float.Parse (JalvonixEngineData.AppVersionNo);
	
										// Only a server version above the installed one shows
										// the prompt. Versions are compared as floats, so "1.1"
										// and "1.10" count as equal.
										if (NewVersion > CurrentVersion && NewVersion != 0) {
												Debug.Log ("CHOICE UPDATE");
												isshowUpgradePrompt = true;
										}
								}
						} else if (JalvonixEngineData.ischoiceorForceUpdate == "2") {
								// Forced mode has no day gate, so it compares the versions every
								// time the flag is raised.
								if (JalvonixEngineData.Full_versionupdate == null || JalvonixEngineData.Full_versionupdate == "NA" || JalvonixEngineData.Full_versionupdate == string.Empty) {
					
								} else {
										NewVersion = float.Parse (JalvonixEngineData.Full_versionupdate);
								}
								CurrentVersion = float.Parse (JalvonixEngineData.AppVersionNo);
				
								if (NewVersion > CurrentVersion && NewVersion != 0) {
										Debug.Log ("FORCE UPDATE");
										isshowUpgradePrompt = true;
								}
						}
				}
	}

}
