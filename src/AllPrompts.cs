/*
 * Draws three full-screen prompts with Unity's immediate-mode GUI and records how often each has
 * been shown: a remove-ads purchase prompt, a near-identical "more apps" prompt and a review
 * prompt. The constructor loads textures and the skin, then sizes the skin's fonts for the current
 * screen width and stored localisation value. Callers run the matching Start method once, then the
 * matching OnGUI method every GUI pass. Each Start arms a flag so that the next draw bumps a
 * persisted show counter. Close and dismiss buttons write PlayerPrefs flags that other code reads.
 * Text and URLs come from the static engine-data class.
 */
using UnityEngine;

public class AllPrompts
{	
	public AudioClip click;
	
	/// <summary>
	/// Holds the scene name that the review prompt's share button records just before it loads the
	/// "feedback" scene.
	/// </summary>
	public static string levelname=string.Empty;
	
	public Texture BuyApp;
	public Texture likeus;
	public Texture noads;
	public Texture shareTexture;
	public Texture WriteaReview;
	public Texture updateTrans;
	public Texture BuyAppHeader;
	public Texture BuyNow;
	public Texture offertexture;
	public Texture GetNow;
	public Texture rate_star;
	public Texture WriteaReviewHeader;
	public Texture PostReview;
	public Texture RevPromptmore;
	public Texture buyPrompt;
	public GUISkin guiskin;
	private Font btnFont;
	private Font Appfont;
	
	/// <summary>
	/// These textures are static, so every instance shares them, and each new instance's
	/// constructor loads them again.
	/// </summary>
	private static Texture GameIcon;
	private static Texture GameIconhindi;
	public static Texture poweredBy;
	private static Texture close;
	private static Texture continuehindi;
	private static Texture submitbutton;
	
	byte checkindex = 31;
	/// <summary>
	/// One flag per prompt. The matching Start method sets it and the first OnGUI pass after that
	/// clears it, so the persisted show counter goes up once per Start call, not once per frame.
	/// </summary>
	bool isboolBuy;
	bool isboolreview;
	bool isboolMore;
	/// <summary>
	/// Set to true only by the review prompt's share button, just before the feedback scene loads.
	/// </summary>
	public static bool current;
	public Vector2 xyCordinates;
	/// <summary>
	/// Set to true by either of the review prompt's two bottom buttons. The close button leaves it
	/// unchanged.
	/// </summary>
	public bool isBanner;
	public string priceAdsRemove = "0.99";
	/// <summary>
	/// Loads textures and the skin from Resources, then sizes the fonts. Textures that only one
	/// prompt needs, such as the review stars or the buy header, are loaded in that prompt's Start
	/// method instead.
	/// </summary>
	public AllPrompts()
	{
		guiskin = Resources.Load("Engine/customskin") as GUISkin;
		RevPromptmore = Resources.Load("Engine/Prompts/update-prompt") as Texture;
		buyPrompt = Resources.Load("Engine/Prompts/blank-prompt") as Texture;
		
		GameIcon = Resources.Load("Engine/Prompts/120x120") as Texture;
		GameIconhindi = Resources.Load("hindi texture/100") as Texture;
		continuehindi = Resources.Load("hindi texture/engine_trial_continue_s") as Texture;
		BuyNow = Resources.Load("Engine/Prompts/B2") as Texture;
		offertexture = Resources.Load("Engine/Prompts/B1") as Texture;
		close = Resources.Load("Engine/Prompts/close_btn") as Texture;
		submitbutton = Resources.Load("Engine/Feedback/B3_strip") as Texture;
		WriteaReview = Resources.Load("Engine/Prompts/write-a-review") as Texture;
		updateTrans = Resources.Load("Engine/Prompts/update_trans") as Texture;
		shareTexture = Resources.Load("Engine/Prompts/share_btn") as Texture;
		likeus = Resources.Load("Engine/Prompts/like_btn") as Texture;
		noads = Resources.Load("Engine/Prompts/noads") as Texture;
		BuyApp = Resources.Load("Engine/Prompts/buyApp_btn_s") as Texture;
		// This must come after the skin is loaded, because checkresolution writes into
		// guiskin.customStyles and would fail on a null skin.
		checkresolution();
	}
	
	
	
	/// <summary>
	/// Picks a font by the stored localisation value and font sizes by Screen.width band: below
	/// 400, 400–499, 500–699, 700–1079, and 1080 or more. Custom styles 18, 19, 37 and 30 get the
	/// button font sizes. Style 23 (36 in the value-1 branch) gets the app-name size. These edits
	/// change the loaded skin asset itself, so other users of the same skin see them too.
	/// </summary>
	void checkresolution()
	{
		// The value-1 branch sizes custom style 36 instead of style 23 for the app-name text.
		if(PlayerPrefs.GetInt("localisationvalue")==1)
		{
			// Example: a 720-pixel-wide screen falls in the 700–1079 band, so styles 18, 19 and 37
			// get size 28, style 30 gets size 26, and the app-name style gets size 40.
			if (Screen.width < 400)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=18;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=18;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=18;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=18;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				
			}
			else if(Screen.width >= 400 && Screen.width < 500)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=20;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=20;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=20;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=20;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				// In this branch the 400–499 band gives style 36 size 40 but the 500–699 band
				// gives it 25, so the size does not grow with width here.
				Appfont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[36].fontSize=40;
				guiskin.customStyles[36].fontStyle =FontStyle.Normal ;	
			}
			else if(Screen.width >= 500 && Screen.width < 700)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=24;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=24;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=24;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=24;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[36].fontSize=25;
				guiskin.customStyles[36].fontStyle =FontStyle.Normal ;	
			}
			else if(Screen.width>=700 && Screen.width<1080)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=28;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=28;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=28;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=26;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[36].fontSize=40;
				guiskin.customStyles[36].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width>=1080)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=45;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=45;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=45;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=45;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[36].fontSize=40;
				guiskin.customStyles[36].fontStyle =FontStyle.Normal ;	
				
			}
		}
		else if(PlayerPrefs.GetInt("localisationvalue")==4)
		{
			if (Screen.width < 400)
			{
				btnFont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[18].fontSize=18;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=18;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=18;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=18;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[23].fontSize=22;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width >= 400 && Screen.width < 500)
			{
				btnFont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[18].fontSize=20;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=20;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=20;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=20;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[23].fontSize=40;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width >= 500 && Screen.width < 700)
			{
				btnFont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[18].fontSize=24;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=24;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=24;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=24;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[23].fontSize=45;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width>=700 && Screen.width<1080)
			{
				btnFont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[18].fontSize=28;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=28;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=28;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=26;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[23].fontSize=50;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width>=1080)
			{
				btnFont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[18].fontSize=45;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=45;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=45;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=45;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("arabian font/arabtype_0") as Font;
				guiskin.customStyles[23].fontSize=60;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
		}
		else if(PlayerPrefs.GetInt("localisationvalue")==10)
		{
			if (Screen.width < 400)
			{
				btnFont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[18].fontSize=18;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=18;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=18;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=18;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[23].fontSize=22;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width >= 400 && Screen.width < 500)
			{
				btnFont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[18].fontSize=20;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=20;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=20;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=20;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[23].fontSize=40;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width >= 500 && Screen.width < 700)
			{
				btnFont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[18].fontSize=24;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=24;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=24;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=24;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[23].fontSize=45;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width>=700 && Screen.width<1080)
			{
				btnFont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[18].fontSize=28;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=28;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=28;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=26;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[23].fontSize=50;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width>=1080)
			{
				btnFont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[18].fontSize=45;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=45;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=45;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=45;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("thai/cordiab_0") as Font;
				guiskin.customStyles[23].fontSize=60;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
		}
		else
		{
			if (Screen.width < 400)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=18;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=18;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=18;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=18;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[23].fontSize=22;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
			}
			else if(Screen.width >= 400 && Screen.width < 500)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=20;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=20;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=20;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=20;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[23].fontSize=40;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
			}
			else if(Screen.width >= 500 && Screen.width < 700)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=24;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=24;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=24;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=24;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[23].fontSize=45;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
			}
			else if(Screen.width>=700 && Screen.width<1080)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=28;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=28;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=28;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=26;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[23].fontSize=50;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
				
			}
			else if(Screen.width>=1080)
			{
				btnFont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[18].fontSize=45;
				guiskin.customStyles[18].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[19].fontSize=45;
				guiskin.customStyles[19].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[37].fontSize=45;
				guiskin.customStyles[37].fontStyle =FontStyle.Normal ;
				guiskin.customStyles[30].fontSize=45;
				guiskin.customStyles[30].fontStyle =FontStyle.Normal ;
				
				Appfont=Resources.Load("other font/CONSTAN_0") as Font;
				guiskin.customStyles[23].fontSize=60;
				guiskin.customStyles[23].fontStyle =FontStyle.Normal ;	
			}
		}
		
	}
	/// <summary>
	/// Prepares the buy prompt. It makes sure "BuyPromptNotShow" exists, resets "BuyPromptshowOnce"
	/// to 0 and arms the counter flag for Buy_ongui.
	/// </summary>
	public void buyApp_Start()
	{
		BuyAppHeader = Resources.Load("Engine/Prompts/Buy-App-Header") as Texture;
		if (PlayerPrefs.HasKey("BuyPromptNotShow")==false)
		{
			PlayerPrefs.SetInt("BuyPromptNotShow",0);
		}
		// The condition holds whether or not the key exists, so "BuyPromptshowOnce" is set back to
		// 0 on every call.
		if (PlayerPrefs.HasKey("BuyPromptshowOnce")==false  || PlayerPrefs.HasKey("BuyPromptshowOnce")==true)
		{
			PlayerPrefs.SetInt("BuyPromptshowOnce",0);
		}
		isboolBuy=true;
	}
	/// <summary>
	/// Works like buyApp_Start for the review prompt. It loads the post-review and star textures
	/// and resets "RevPromptshowOnce" to 0 on every call.
	/// </summary>
	public void ReviewApp_Start()
	{
		PostReview = Resources.Load("Engine/Prompts/post_review") as Texture;
		rate_star = Resources.Load("Engine/Prompts/rate_icn") as Texture;
		if (PlayerPrefs.HasKey("RevpromptnotShow")==false)
		{
			PlayerPrefs.SetInt("RevpromptnotShow",0);
		}
		if (PlayerPrefs.HasKey("RevPromptshowOnce")==false || PlayerPrefs.HasKey("RevPromptshowOnce")==true)
		{
			PlayerPrefs.SetInt("RevPromptshowOnce",0);
		}
		isboolreview=true;
	}
	
	/// <summary>
	/// Works like buyApp_Start for the more-apps prompt. It loads the get-now texture and resets
	/// "MorePromptshowOnce" to 0 on every call.
	/// </summary>
	public void MoreApp_Start()
	{
		GetNow = Resources.Load("Engine/Prompts/get_now") as Texture;
		if (PlayerPrefs.HasKey("MorepromptnotShow")==false)
		{
			PlayerPrefs.SetInt("MorepromptnotShow",0);
		}
		if (PlayerPrefs.HasKey("MorePromptshowOnce")==false || PlayerPrefs.HasKey("MorePromptshowOnce")==true)
		{
			PlayerPrefs.SetInt("MorePromptshowOnce",0);
		}
		isboolMore=true;
	}
	
	/// <summary>
	/// Meant to be called from OnGUI on every GUI pass while the buy prompt is visible. It sets
	/// this class's skin, draws the panel, title, body text and buttons, then clears the skin.
	/// Clicks are handled in the same pass that draws them, which is how Unity's immediate-mode GUI
	/// works.
	/// </summary>
	public void Buy_ongui()
	{
		// Passes the stored localisation value to the engine data's localisationdata method on
		// every pass, before any engine-data text field below is read.
		JalvonixEngineData.localisationdata(PlayerPrefs.GetInt("localisationvalue"));
		// buy 
		GUI.enabled= true;
		GUI.skin=guiskin;
		// The fonts picked in checkresolution are put on the styles here, on each pass, not in the
		// constructor.
		guiskin.customStyles[18].font=btnFont;
		guiskin.customStyles[23].font=Appfont;
		// Runs only on the first pass after buyApp_Start. Example: if "MaxBuycounter" is stored as
		// 2, the engine-data counter becomes 3 and 3 is saved. If the key is missing, the
		// counter's current in-memory value is incremented.
		if (isboolBuy)
		{
			isboolBuy=false;
			if (PlayerPrefs.HasKey("MaxBuycounter"))
			{
				JalvonixEngineData.MaxBuycounter = PlayerPrefs.GetInt("MaxBuycounter");
			}
			JalvonixEngineData.MaxBuycounter ++;
			PlayerPrefs.SetInt("MaxBuycounter",JalvonixEngineData.MaxBuycounter);
		}
		// Positions are written for a 480×800 layout and scaled to the real screen. Example: on a
		// 1080×1920 screen, x = 1080·25/480 = 56.25 and y = 1920·150/800 = 360. The panel is 1.15
		// times its texture's scaled width.
		GUI.DrawTexture(new Rect(Screen.width*25f/480f,Screen.height*150f/800f,Screen.width*buyPrompt.width*1.15f/480f, Screen.height*buyPrompt.height/800f),buyPrompt);
		// With localisation value 15 the title is drawn from a texture. Otherwise it is drawn as a
		// text label in style 18.
		if(PlayerPrefs.GetInt("localisationvalue")==15)
		{
			GUI.DrawTexture(new Rect(Screen.width*175f/480f, Screen.height*170f/800f, Screen.width*JalvonixEngineData.removeAdshindi.width *0.9f/480f, Screen.height*JalvonixEngineData.removeAdshindi.height*0.8f/800f),JalvonixEngineData.removeAdshindi);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*90f/480f, Screen.height*145f/800f, Screen.width*300/480f, Screen.height*80/800f),JalvonixEngineData.removeAds,guiskin.customStyles[18]);
		}
		GUI.DrawTexture(new Rect(Screen.width*172f/480f, Screen.height*320f/800f, Screen.width*noads.width/480f, Screen.height*noads.height/800f),noads);
		// The close button's width and height both come from Screen.height, so it stays square
		// whatever the aspect ratio. It draws no content of its own and uses custom style 2.
		if(GUI.Button(new Rect(Screen.width*420f/480f, Screen.height*138f/800f, Screen.height*close.height/800f, Screen.height*close.height/800f),string.Empty,guiskin.customStyles[2]))
		{
			// ShowPromptOnce 4 is the value every close path in this class writes.
			PlayerPrefs.SetInt("BuyPromptshowOnce",1);
			PlayerPrefs.SetInt("ShowPromptOnce",4);
		}
		GUI.Label(new Rect(Screen.width*55f/480f, Screen.height*100f/800f, Screen.width*380/480f, Screen.height*300f/800f),JalvonixEngineData.Full_buyapptext,guiskin.customStyles[18]);

		// The purchase and more-apps buttons appear only when FileType is "1", or when FileType is
		// "3" and the "productId1111" key has never been stored.
		if(JalvonixEngineData.FileType =="1" || (JalvonixEngineData.FileType=="3" && PlayerPrefs.HasKey("productId1111")==false))
		{
			// This is an invisible style-35 button. The label or texture drawn right after it
			// supplies the visible text in the same area.
			if(GUI.Button(new Rect(Screen.width*195f/480f, Screen.height*495f/800f, Screen.width*90f/480f, Screen.height*20/800f),string.Empty,guiskin.customStyles[35]))
			{
				// Starts the in-app purchase flow through CreditSystem. This method does nothing
				// else on this click.
				CreditSystem.startInApp();
			}
			if(PlayerPrefs.GetInt("localisationvalue")==15)
			{
				GUI.DrawTexture(new Rect(Screen.width*200f/480f, Screen.height*490f/800f, Screen.width*JalvonixEngineData.waittimerbuynowbuttonhindi11.width*0.7f/480f, Screen.height*JalvonixEngineData.waittimerbuynowbuttonhindi11.height*0.7f/800f),JalvonixEngineData.waittimerbuynowbuttonhindi11);
				GUI.DrawTexture(new Rect(Screen.width*185f/480f, Screen.height*530f/800f, Screen.width*JalvonixEngineData.buyappmoreappsbuttonhindi11.width*0.7f/480f, Screen.height*JalvonixEngineData.buyappmoreappsbuttonhindi11.height*0.7f/800f),JalvonixEngineData.buyappmoreappsbuttonhindi11);
			}
			else
			{
				GUI.Label(new Rect(Screen.width*200f/480f, Screen.height*490f/800f, Screen.width*300/480f, Screen.height*40f/800f),JalvonixEngineData.waittimerbuynowbutton,guiskin.customStyles[19]);
				GUI.Label(new Rect(Screen.width*195f/480f, Screen.height*530f/800f, Screen.width*300/480f, Screen.height*40/800f),JalvonixEngineData.buyappmoreappsbutton,guiskin.customStyles[19]);
			}
			// This second hit area sits under the more-apps label and opens the more-apps URL, not
			// a purchase.
			if(GUI.Button(new Rect(Screen.width*185f/480f, Screen.height*535/800f, Screen.width*110f/480f, Screen.height*20/800f),string.Empty,guiskin.customStyles[35]))
			{
				if(JalvonixEngineData.Full_moreappurl != string.Empty && JalvonixEngineData.Full_moreappurl !="NA")
				{
					if(JalvonixEngineData.Full_moreappurl .Contains("http://")||JalvonixEngineData.Full_moreappurl.Contains("https://"))
					{
						Application.OpenURL(JalvonixEngineData.Full_moreappurl);	
					}
				}
			}
		}
		// Clearing GUI.skin restores Unity's default skin, so OnGUI code drawn after this call is
		// not styled by the prompt skin.
		GUI.skin = null;
	}
	
	/// <summary>
	/// Follows the same layout and button handling as Buy_ongui. It differs in three ways: it
	/// counts with "MaxMorecounter", it closes through "MorePromptshowOnce", and its body text is
	/// Full_moreapptext.
	/// </summary>
	public void MoreApp_ongui()
	{
		JalvonixEngineData.localisationdata(PlayerPrefs.GetInt("localisationvalue"));
		GUI.enabled= true;
		GUI.skin=guiskin;
		guiskin.customStyles[18].font=btnFont;
		guiskin.customStyles[23].font=Appfont;
		// Runs only on the first pass after MoreApp_Start, and persists the incremented
		// "MaxMorecounter" in the same way as the buy counter.
		if (isboolMore)
		{
			isboolMore=false;
			if (PlayerPrefs.HasKey("MaxMorecounter"))
			{
				JalvonixEngineData.MaxMorecounter = PlayerPrefs.GetInt("MaxMorecounter");
			}
			JalvonixEngineData.MaxMorecounter ++;
			PlayerPrefs.SetInt("MaxMorecounter",JalvonixEngineData.MaxMorecounter);
		}
		GUI.DrawTexture(new Rect(Screen.width*25f/480f,Screen.height*150f/800f,Screen.width*buyPrompt.width*1.15f/480f, Screen.height*buyPrompt.height/800f),buyPrompt);
		if(PlayerPrefs.GetInt("localisationvalue")==15)
		{
			GUI.DrawTexture(new Rect(Screen.width*175f/480f, Screen.height*170f/800f, Screen.width*JalvonixEngineData.removeAdshindi.width *0.9f/480f, Screen.height*JalvonixEngineData.removeAdshindi.height*0.8f/800f),JalvonixEngineData.removeAdshindi);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*90f/480f, Screen.height*145f/800f, Screen.width*300/480f, Screen.height*80/800f),JalvonixEngineData.removeAds,guiskin.customStyles[18]);
		}
		GUI.DrawTexture(new Rect(Screen.width*172f/480f, Screen.height*320f/800f, Screen.width*noads.width/480f, Screen.height*noads.height/800f),noads);
		if(GUI.Button(new Rect(Screen.width*420f/480f, Screen.height*138f/800f, Screen.height*close.height/800f, Screen.height*close.height/800f),string.Empty,guiskin.customStyles[2]))
		{
			PlayerPrefs.SetInt("MorePromptshowOnce",1);
			PlayerPrefs.SetInt("ShowPromptOnce",4);
		}
		GUI.Label(new Rect(Screen.width*55f/480f, Screen.height*100f/800f, Screen.width*380/480f, Screen.height*300f/800f),JalvonixEngineData.Full_moreapptext,guiskin.customStyles[18]);
		// Uses the same FileType and "productId1111" check as the buy prompt, so the purchase and
		// more-apps buttons appear under the same conditions.
		if(JalvonixEngineData.FileType =="1" || (JalvonixEngineData.FileType=="3" && PlayerPrefs.HasKey("productId1111")==false))
		{
				if(GUI.Button(new Rect(Screen.width*195f/480f, Screen.height*495/800f, Screen.width*90f/480f, Screen.height*20/800f),string.Empty,guiskin.customStyles[35]))
				{
					CreditSystem.startInApp();
				}
				if(PlayerPrefs.GetInt("localisationvalue")==15)
				{
					GUI.DrawTexture(new Rect(Screen.width*200f/480f, Screen.height*490f/800f, Screen.width*JalvonixEngineData.waittimerbuynowbuttonhindi11.width*0.7f/480f, Screen.height*JalvonixEngineData.waittimerbuynowbuttonhindi11.height*0.7f/800f),JalvonixEngineData.waittimerbuynowbuttonhindi11);
					GUI.DrawTexture(new Rect(Screen.width*185f/480f, Screen.height*530f/800f, Screen.width*JalvonixEngineData.buyappmoreappsbuttonhindi11.width*0.7f/480f, Screen.height*JalvonixEngineData.buyappmoreappsbuttonhindi11.height*0.7f/800f),JalvonixEngineData.buyappmoreappsbuttonhindi11);
					
				}
				else
				{
					GUI.Label(new Rect(Screen.width*200f/480f, Screen.height*490f/800f, Screen.width*300/480f, Screen.height*40f/800f),JalvonixEngineData.waittimerbuynowbutton,guiskin.customStyles[19]);
					GUI.Label(new Rect(Screen.width*195f/480f, Screen.height*530f/800f, Screen.width*300/480f, Screen.height*40/800f),JalvonixEngineData.buyappmoreappsbutton,guiskin.customStyles[19]);
				}
				// Opens Full_moreappurl only if it passes the same non-empty, not-"NA" and
				// http/https checks used in Buy_ongui.
				if(GUI.Button(new Rect(Screen.width*185f/480f, Screen.height*535f/800f, Screen.width*110f/480f, Screen.height*20/800f),string.Empty,guiskin.customStyles[35]))
				{
				// Moreapp action
					if(JalvonixEngineData.Full_moreappurl != string.Empty && JalvonixEngineData.Full_moreappurl !="NA")
					{
						if(JalvonixEngineData.Full_moreappurl.Contains("http://")||JalvonixEngineData.Full_moreappurl.Contains("https://"))
						{
							Application.OpenURL(JalvonixEngineData.Full_moreappurl);	
						}
					}
				}
		}
		GUI.skin = null;
	}
	
	
	
	
	/// <summary>
	/// Draws the review prompt on every GUI pass. It shows a star icon, a title, the game icon,
	/// like and share buttons, the app name, the review text, and two bottom buttons.
	/// </summary>
	public void ReviewApp_ongui()
	{
		JalvonixEngineData.localisationdata(PlayerPrefs.GetInt("localisationvalue"));
		GUI.enabled = true;
		GUI.skin=guiskin;
		guiskin.customStyles[18].font=btnFont;
		guiskin.customStyles[23].font=Appfont;
		// Runs only on the first pass after ReviewApp_Start. It loads "MaxRevcounter" if it
		// exists, adds one and saves it back.
		if (isboolreview)
		{
			isboolreview = false;
			if (PlayerPrefs.HasKey("MaxRevcounter"))
			{
				JalvonixEngineData.MaxRevcounter = PlayerPrefs.GetInt("MaxRevcounter");
			}
			JalvonixEngineData.MaxRevcounter ++;
			PlayerPrefs.SetInt("MaxRevcounter",JalvonixEngineData.MaxRevcounter);
		}
		// The panel uses the RevPromptmore texture and is scaled 1.15 times in width, in the same
		// way as the buy prompt's panel.
		GUI.DrawTexture(new Rect(Screen.width*25f/480f,Screen.height*150f/800f,Screen.width*RevPromptmore.width*1.15f/480f, Screen.height*RevPromptmore.height/800f),RevPromptmore);
		GUI.DrawTexture(new Rect(Screen.width*235f/480f, Screen.height*170f/800f, Screen.width*rate_star.width/480f, Screen.height*rate_star.height/800f),rate_star);
		if(PlayerPrefs.GetInt("localisationvalue")==15)
		{
			GUI.DrawTexture(new Rect(Screen.width*130f/480f, Screen.height*175f/800f, Screen.width*JalvonixEngineData.rateithindi.width*0.8f/480f, Screen.height*JalvonixEngineData.rateithindi.height*0.5f/800f),JalvonixEngineData.rateithindi);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*140f/480f, Screen.height*175f/800f, Screen.width*rate_star.width/480f, Screen.height*rate_star.height/800f),JalvonixEngineData.rateit,guiskin.customStyles[18]);
		}
		// With localisation value 15 a separate icon texture is drawn, scaled from its own size,
		// in place of the default game icon.
		if(PlayerPrefs.GetInt("localisationvalue")==15)
		{
			GUI.DrawTexture(new Rect(Screen.width*195f/480f, Screen.height*260f/800f, Screen.width*GameIconhindi.width/480f, Screen.height*GameIconhindi.height/800f),GameIconhindi);
		}
		else
		{
			GUI.DrawTexture(new Rect(Screen.width*195f/480f, Screen.height*260f/800f, Screen.width*GameIcon.width/480f, Screen.height*GameIcon.height/800f),GameIcon);
		}
		
		// The like and share buttons use the same FileType and "productId1111" gate as the
		// purchase buttons in the other prompts.
		if(JalvonixEngineData.FileType =="1" || (JalvonixEngineData.FileType=="3" && PlayerPrefs.HasKey("productId1111")==false))
		{
				GUI.DrawTexture(new Rect(Screen.width*0.18f, Screen.height*0.53f,Screen.width*likeus.width*1.15f/480f, Screen.height*likeus.height/800f), likeus);
				if(PlayerPrefs.GetInt("localisationvalue")==15)
				{
					GUI.Label(new Rect(Screen.width*95f/480f, Screen.height*425f/800f, Screen.width*JalvonixEngineData.likeusbuttonhindi.width/480f, Screen.height*JalvonixEngineData.likeusbuttonhindi.height/800f),JalvonixEngineData.likeusbuttonhindi);
				}
				else
				{
					GUI.Label(new Rect(Screen.width*92f/480f, Screen.height*408f/800f, Screen.width*likeus.width/480f, Screen.width*likeus.width/800f),JalvonixEngineData.likeusbutton,guiskin.customStyles[30]);
				}
				GUI.DrawTexture(new Rect(Screen.width*0.57f, Screen.height*0.53f,Screen.width*shareTexture.width*1.15f/480f, Screen.height*shareTexture.height/800f), shareTexture);
				if(PlayerPrefs.GetInt("localisationvalue")==15)
				{
					GUI.Label(new Rect(Screen.width*282f/480f, Screen.height*420f/800f, Screen.width*shareTexture.width/480f, Screen.height*shareTexture.height/800f),JalvonixEngineData.shareIssuesbuttonhindi);
				}
				else
				{
					GUI.Label(new Rect(Screen.width*280f/480f, Screen.height*408f/800f,( Screen.width*shareTexture.width-1)/480f, Screen.width*shareTexture.width/800f),JalvonixEngineData.shareIssuesbutton,guiskin.customStyles[30]);	
				}
				if(GUI.Button(new Rect(Screen.width*0.2f, Screen.height*0.53f,Screen.width*BuyApp.width/480f, Screen.height*BuyApp.height/800f),string.Empty))
				{
					//Take player to the review page
					if(JalvonixEngineData.Full_reviewurl != string.Empty && JalvonixEngineData.Full_reviewurl !="NA")
					{
						if(JalvonixEngineData.Full_reviewurl .Contains("http://")||JalvonixEngineData.Full_reviewurl.Contains("https://"))
						{
							Application.OpenURL(JalvonixEngineData.Full_reviewurl);	
						}
					}
				}
				// The share button records the current scene in levelname, sets current to true,
				// and then loads the "feedback" scene. It sets these two fields first so they are
				// already in place when the new scene loads.
				if(GUI.Button(new Rect(Screen.width*0.54f, Screen.height*0.53f,Screen.width*shareTexture.width/480f, Screen.height*shareTexture.height/800f),string.Empty))
				{
					current=true;
					levelname = Application.loadedLevelName;
					Application.LoadLevel("feedback");
				}
		}
		// The app name is drawn in style 23 only when the localisation value is not 15. With value
		// 15 nothing is drawn in this spot.
		if(PlayerPrefs.GetInt("localisationvalue")==15)
		{
		}
		else
		{
			GUI.Label(new Rect(Screen.width*95f/480f, Screen.height*345f/800f, Screen.width*300f/480f, Screen.height*100f/800f),JalvonixEngineData.ApplicationName,guiskin.customStyles[23]);				
		}
		// The close button writes "RevPromptshowOnce" = 1 but, unlike the two bottom buttons, does
		// not set isBanner.
		if(GUI.Button(new Rect(Screen.width*420f/480f, Screen.height*138f/800f, Screen.height*close.height/800f, Screen.height*close.height/800f),string.Empty,guiskin.customStyles[2]))
		{
			PlayerPrefs.SetInt("RevPromptshowOnce",1);
			PlayerPrefs.SetInt("ShowPromptOnce",4);
		}
		GUI.Label(new Rect(Screen.width*55f/480f, Screen.height*450f/800f, Screen.width*380f/480f, Screen.height*130f/800f),JalvonixEngineData.Full_reviewtext,guiskin.customStyles[18]);		
		// The right-hand bottom button sits under the "no thanks" label. It marks the review
		// prompt as shown and sets isBanner to true.
		if(GUI.Button(new Rect(Screen.width*240f/480f, Screen.height*543f/800f, Screen.width*updateTrans.width*1.15f/480f, Screen.height*updateTrans.height*0.9f/800f),string.Empty,guiskin.customStyles[35]))
		{
			PlayerPrefs.SetInt("RevPromptshowOnce",1);
			PlayerPrefs.SetInt("ShowPromptOnce",4);
			isBanner=true;
		} 
		if(PlayerPrefs.GetInt("localisationvalue")==15)
		{
			GUI.Label(new Rect(Screen.width*230f/480f, Screen.height*550f/800f, Screen.width*submitbutton.width*0.7f/480f, Screen.height*submitbutton.height*0.5f/800f),JalvonixEngineData.nothankshindi);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*295f/480f, Screen.height*542f/800f, Screen.width*submitbutton.width/480f, Screen.height*submitbutton.height/800f),JalvonixEngineData.nothanks,guiskin.customStyles[19]);	
		}

		// The left-hand bottom button sits under the "remind later" label. It writes exactly the
		// same values as the right-hand button, so the two choices cannot be told apart from these
		// flags.
		if(GUI.Button(new Rect(Screen.width*28.5f/480f, Screen.height*543f/800f, Screen.width*updateTrans.width*1.15f/480f, Screen.height*updateTrans.height*0.9f/800f),string.Empty,guiskin.customStyles[35]))
		{
			PlayerPrefs.SetInt("RevPromptshowOnce",1);
			PlayerPrefs.SetInt("ShowPromptOnce",4);
			isBanner=true;
		} 
		if(PlayerPrefs.GetInt("localisationvalue")==15)
		{
			GUI.Label(new Rect(Screen.width*20f/480f, Screen.height*550f/800f, Screen.width*submitbutton.width*0.7f/480f, Screen.height*submitbutton.height*0.5f/800f),JalvonixEngineData.remindlaterhindi);
		}
		else
		{
			GUI.Label(new Rect(Screen.width*70f/480f, Screen.height*542f/800f, Screen.width*submitbutton.width/480f, Screen.height*submitbutton.height/800f),JalvonixEngineData.remindlater,guiskin.customStyles[19]);	
		}
		// The skin is reset to the default here, as at the end of the other two prompt methods.
		GUI.skin = null;
	}
	
}
