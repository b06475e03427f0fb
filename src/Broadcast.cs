/*
 * Fetches a broadcast description as XML from a server, downloads its images and draws it as a
 * full-screen IMGUI window. Update calls start once the engine's showBroadcast flag is 1. start
 * loads the artwork and skin, sizes the fonts and begins GetXML_Broadcast. That coroutine stores
 * the parsed fields in statics and raises isxmlchk, and the next Update starts the theme for
 * broadcastType, which splits the image entries into link pairs and loads textures. The static
 * ongui then picks the window for the type, and its dismissing buttons bump the engine's broadcast
 * counters, clear ShowBroadcastValue and call ServerAds.HeaderAdsDisplay.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System;

/// <summary>
/// The instance half fetches and loads, while the static half (ongui and the MywindowN methods)
/// draws. The two halves share data only through static fields, so a second instance would read and
/// write the same broadcast.
/// </summary>
public class BroadCast : MonoBehaviour  {
 
	/// <summary>
	/// Skin artwork loaded in start. It is static so the static window methods can draw it, and its
	/// pixel sizes, scaled against a 480 by 800 layout, set most of the rects the windows draw.
	/// </summary>
	public static Texture background;
	public static Texture roundbg;
	public static Texture bigtext;
	public static Texture bluestrip;
	public static Texture close;
	public static Texture download;
	public static Texture fulltextbg;
	public static Texture smalltextbg;
	/// <summary>
	/// Set as GUI.skin during ongui. Custom styles 6, 7 and 8 carry header, body and button text,
	/// and styles 9 and 10 draw the close and download buttons.
	/// </summary>
	public static GUISkin BroadcastSkin;

    ///  Graphics  ///// 
	public static Texture banner;
	/// <summary>
	/// Theme1 and Theme5 fill this, and Theme3 fills banner. ongui shows those windows only once
	/// the matching texture is non-null, so the window appears only after its image has downloaded.
	/// </summary>
	public static Texture fullad;
   ///////////////////
	public static Vector2 scrollPosition;
	public static Vector2 scrollPosition1;
	/// <summary>
	/// Content height of Mywindow2's image list. start gives it a default, and setscrollLimit
	/// replaces it from the image count.
	/// </summary>
	public static float ScrollLimit;

	/// <summary>
	/// Loaded by checkresolution and assigned to the skin styles on every ongui call.
	/// </summary>
	public static Font myfont1;
	public static Font myfont2;
	public static Font myfont3;
	/// <summary>
	/// Filled from child elements of the same lowercase names in the XML. Text and links of "NA"
	/// are treated as having no value.
	/// </summary>
	public static string broadcastType;
	public static string broadcastId;
	public static string broadcastHeader;
	public static string broadcastText;
	/// <summary>
	/// Starts empty, and GetXML_Broadcast splits it into ImgList only when it is non-empty.
	/// </summary>
	public static string broadcastImageDetail=string.Empty;
	public static string broadcastBtnTxt;
	public static string broadcastBtnLink;
	XmlDocument xmlDoc;
	string BroadcastLink;
	string broadcast_Xml;
	/// <summary>
	/// Handoff from the download coroutine to Update. Update clears it before dispatching, so each
	/// successful parse starts exactly one theme.
	/// </summary>
	bool isxmlchk;

	/// <summary>
	/// One slot per image link for type "2", filled in download order. isImage turns true near the
	/// end of the download chain and lets Mywindow2 draw.
	/// </summary>
	public static Texture2D[] image;
	public static bool isImage=false;

	/// <summary>
	/// Entries are separated by '@', and each entry holds an image link, then '#', then the link a
	/// click opens.
	/// </summary>
	string[] ImgList;
	Texture2D texTmp;
	/// <summary>
	/// Parallel lists: index i of imgLink and of TargetLink come from the same ImgList entry, so a
	/// click on image i opens TargetLink[i].
	/// </summary>
	public static ArrayList imgLink= new ArrayList();
	public static ArrayList TargetLink= new ArrayList();
	/// <summary>
	/// Shared by every window's touch handling. In Mywindow2 its value decides whether a drag
	/// scrolls the text or the image list.
	/// </summary>
	public static bool touchcancel;

	/// <summary>
	/// Index of the image being downloaded in the Theme2 chain. It is static, and each parse resets
	/// it to 0.
	/// </summary>
	public static int j=0;
	/// <summary>
	/// Keeps start from running again on every frame while showBroadcast stays 1.
	/// </summary>
	bool callstartonce=false;

	/// <summary>
	/// src holds the most recent '#' split. commTex holds the texture loaded last, or the close
	/// texture for a type "4" text broadcast.
	/// </summary>
	public static string[] src;
	public static Texture commTex;
	/// <summary>
	/// Screen width band from 1 to 4, set by SetBroadCastCategory.
	/// </summary>
	int Category=0;


	//dynamic widht and height
	private int widthB;
	/// <summary>
	/// Starting size passed to each new Texture2D. Type "4" has no row in SetBroadCastSize, so it
	/// keeps whatever values were set before, which is 0 at first.
	/// </summary>
	private int heightB;

	/// <summary>
	/// Lowercase, so Unity does not call it as the Start message; Update calls it instead. The skin
	/// must load before checkresolution writes its styles, and bigtext must load before ScrollLimit
	/// is computed. For example, with a screen height of 800 and bigtext 300 high, ScrollLimit is
	/// 800*300*2.1/800 = 630.
	/// </summary>
	void start () {
		background  =  Resources.Load("Engine/Broadcast/Portrait/bg") as Texture;
		roundbg 	=  Resources.Load("Engine/Broadcast/Portrait/round-bg") as Texture;
		bigtext 	=  Resources.Load("Engine/Broadcast/Portrait/big-text") as Texture;
		bluestrip   =  Resources.Load("Engine/Broadcast/Portrait/blue-strip") as Texture;
		close   	=  Resources.Load("Engine/Broadcast/Portrait/close") as Texture;
		download    =  Resources.Load("Engine/Broadcast/Portrait/download") as Texture;
		fulltextbg  =  Resources.Load("Engine/Broadcast/Portrait/full-text-bg") as Texture;
		smalltextbg =  Resources.Load("Engine/Broadcast/Portrait/small-text-bg") as Texture;
		BroadcastSkin =Resources.Load("Engine/customskin") as GUISkin;
		ScrollLimit = Screen.height * bigtext.height*2.1f/800.0f;
		checkresolution();
		StartCoroutine(GetXML_Broadcast());
	}
 
	/// <summary>
	/// Maps the screen width to a band. For example, 360 gives 1, 500 gives 2, 720 gives 3 and 1200
	/// gives 4. It reads broadcastType, so it must run after the XML is parsed.
	/// </summary>
	void SetBroadCastCategory()
	{
		if(Screen.width<400)
		{
           Category=1;
		}
		else if(Screen.width>=400 && Screen.width<650)
		{
		   Category=2;
		}
		else if(Screen.width>=650 && Screen.width<1150)
		{
		   Category=3;
		}
		else if(Screen.width>=1150)
		{
		   Category=4;
		}
		SetBroadCastSize(Category,broadcastType);
	}

	/// <summary>
	/// Looks up the texture size for band and type. Types "2" and "3" share a size, and type "1" is
	/// square. For example, band 2 with type "5" gives 440 by 700, and a pair with no row leaves
	/// both fields unchanged.
	/// </summary>
	void SetBroadCastSize(int cat, string  btype) //btype=1-SmallAdBanner 2-FullAdBanner 3-Banner 5-BigBanner
	{
		if(cat == 1)
		{
			if(btype == "1")
			{
				widthB =288;
				heightB =288;
			}
			else if (btype =="2" )
			{
				widthB =303;
				heightB =47;
			}
			else if (btype =="3" )
			{
				widthB =303;
				heightB =47;
			}
			else if (btype =="5" )
			{
				widthB =422;
				heightB =699;
			}
		}
		else if (cat ==2)
		{
			if(btype == "1")
			{
				widthB =408;
				heightB =408;
			}
			else if (btype =="2" )
			{
				widthB =450;
				heightB =71;
			}
			else if (btype =="3" )
			{
				widthB =450;
				heightB =71;
			}

			else if (btype =="5" )
			{
				widthB =440;
				heightB =700;
			}
         }
		else if(cat ==3)
		{
			if(btype == "1")
			{
				widthB =680;
				heightB =680;
			}
			else if (btype =="2" )
			{
				widthB =721;
				heightB =96;
			}
			else if (btype =="3" )
			{
				widthB =721;
				heightB =96;
			}
			else if (btype =="5" )
			{
				widthB =699;
				heightB =1111;
			}
		}
		else if(cat ==4)
		{
		    if(btype == "1")
			{
				widthB =1012;
				heightB =1012;
			}
			else if (btype =="2" )
			{
				widthB =1085;
				heightB =141;
			}
			else if (btype =="3" )
			{
				widthB =1085;
				heightB =141;
			}
			else if (btype =="5" )
			{
				widthB =1062;
				heightB =1670;
			}
		}
	}


    /// <summary>
    /// description and image 
    /// </summary>
    /// <returns></returns>
	IEnumerator Theme1() {
		// Only the first entry is used. The part before '#' is downloaded, and the part after
		// becomes TargetLink[0].
		src = ImgList[0].Split('#');
		imgLink.Add(src[0]);
		TargetLink.Add(src[1]);
	  
		// Waits for the download. On an error nothing is assigned, so fullad stays null and ongui
		// draws no type "1" window.
		WWW w_broadcastImg  = new WWW(imgLink[0].ToString());
		yield return w_broadcastImg;
		if(w_broadcastImg.error==null  && w_broadcastImg.isDone )
		{
			Texture2D tex = new Texture2D(widthB,heightB,TextureFormat.RGB24,false);
			w_broadcastImg.LoadImageIntoTexture(tex);
			fullad=tex;
			commTex=fullad;
		}

	}
	/// <summary>
	/// Splits every entry into the two lists first, so that the image array and the scroll limit
	/// can be sized from the final count. It then starts the download chain at j, which the parse
	/// has set to 0.
	/// </summary>
	void Theme2() {

		  for (int a = 0; a < ImgList.Length; a++)
		  {
				 src = ImgList[a].Split('#');
				 imgLink.Add(src[0]);
				 TargetLink.Add(src[1]);
		  }


			image=new Texture2D[imgLink.Count];
			setscrollLimit(imgLink.Count);

		 FetchImage();
	}

	/// <summary>
	/// Every image beyond six adds 0.2 of the scaled bigtext height to the list's height. For
	/// example, 8 images give ex = 2 and a limit of H*bigtext.height*(1.15+0.4)/800, while fewer
	/// than 6 images use a 0.9 factor.
	/// </summary>
	void setscrollLimit(int sl)
	{
		int ex=0;
		if( sl==6)
			ex=0;
		else if (sl >6)
			ex=sl-6;
		
		if (sl<6)
			ScrollLimit=Screen.height * bigtext.height*0.9f /800.0f;
		else if (sl >=6) 
			ScrollLimit = Screen.height * bigtext.height * 1.15f/800.0f + Screen.height*bigtext.height*0.2f*ex/800.0f;
	}

	/// <summary>
	/// Starts one download for index j. The next download starts only from waitFor_Logo after this
	/// one succeeds, so downloads run one at a time and image[j] lands in the right slot. A link of
	/// "NA" starts no download, so the chain stops at that index.
	/// </summary>
	public void FetchImage()
	{
		      
	if(ImgList.Length !=0)
	{
		if(imgLink[j].ToString()!="NA")
		{
	    	WWW w_broadcastImg  = new WWW(imgLink[j].ToString());
		    StartCoroutine(waitFor_Logo(w_broadcastImg));
		}
	}
			

	}
	/// <summary>
	/// Stores the texture and moves on to the next index. With 3 links: j=0 loads, j becomes 1 and
	/// the next download starts; j=1 loads, j becomes 2 and the last download starts. isImage then
	/// turns true while image[2] is still loading, and Mywindow2 skips null slots until it arrives.
	/// With a single link, isImage turns true right after that image loads.
	/// </summary>
	public  IEnumerator waitFor_Logo(WWW w) {
		yield return w;
		if (w.error == null && w.isDone) {
			texTmp=new Texture2D(widthB,heightB,TextureFormat.RGB24,false);
			w.LoadImageIntoTexture(texTmp);
			image[j]= texTmp;
			commTex=texTmp;
			
			// Only the reference is dropped here; image[j] still holds the texture.
			texTmp=null;
			if(j<imgLink.Count-1)
			{
			    j++;
			    FetchImage();
			}
			if(j==imgLink.Count-1)
				isImage=true;
		} 
		else {
                 // On an error the failed slot stays null and the chain ends here. isImage stays
                 // false unless it was already set.
                 Debug.LogError(w.error);
 		     }
	}

    /// <summary>
    /// Theme 3 - Banner
	/// description and banner
    /// </summary>
    /// <returns></returns>
	IEnumerator Theme3() {

		// Same steps as Theme1, but the texture goes to banner, which Mywindow3 draws as a strip
		// under the text.
		src = ImgList[0].Split('#');
		imgLink.Add(src[0]);
		TargetLink.Add(src[1]);
	   
		WWW w_broadcastImg  = new WWW(imgLink[0].ToString());
		yield return w_broadcastImg;
		if(w_broadcastImg.error==null  && w_broadcastImg.isDone )
		{
			Texture2D tex=new Texture2D(widthB,heightB,TextureFormat.RGB24,false);
			w_broadcastImg.LoadImageIntoTexture(tex);
			banner=tex;
			commTex=banner;
		}
	
	}


    /// <summary>
    /// ///  Big banner /////
    /// </summary>
    /// <returns></returns>
	IEnumerator Theme5() {
		// Same steps as Theme1. Mywindow5 draws fullad over the whole rounded panel.
		src = ImgList[0].Split('#');
		imgLink.Add(src[0]);
		TargetLink.Add(src[1]);
	  
		WWW w_broadcastImg  = new WWW(imgLink[0].ToString());
		yield return w_broadcastImg;
		if(w_broadcastImg.error==null  && w_broadcastImg.isDone )
		{
			Texture2D tex = new Texture2D(widthB,heightB,TextureFormat.RGB24,false);
			w_broadcastImg.LoadImageIntoTexture(tex);
			fullad=tex;
			commTex=tex;
		}

	}


/// <summary>
/// Uses its own width breakpoints (400, 500, 700, 1080), which differ from SetBroadCastCategory's.
/// For example, at width 600 body, button and header text get sizes 25, 35 and 45, while the band
/// is 2. It writes straight into the loaded skin's styles.
/// </summary>
void checkresolution()
	{
	   if(Screen.width <400)
		{        
			myfont1 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[7].fontSize=13;
			BroadcastSkin.customStyles[7].fontStyle=FontStyle.Normal;
						
			myfont2 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[8].fontSize=18;
			BroadcastSkin.customStyles[8].fontStyle=FontStyle.Normal;
							
			myfont3 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[6].fontSize=22;
			BroadcastSkin.customStyles[6].fontStyle=FontStyle.Normal;
		}
		else if(Screen.width >= 400 && Screen.width <500)
		{

			myfont1 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[7].fontSize=18;
			BroadcastSkin.customStyles[7].fontStyle=FontStyle.Normal;
						
			myfont2 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[8].fontSize=30;
			BroadcastSkin.customStyles[8].fontStyle=FontStyle.Normal;
							
			myfont3 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[6].fontSize=35;
			BroadcastSkin.customStyles[6].fontStyle=FontStyle.Normal;
		}
		else if(Screen.width >= 500 && Screen.width <700)
		{

			myfont1 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[7].fontSize=25;
			BroadcastSkin.customStyles[7].fontStyle=FontStyle.Normal;
						
			myfont2 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[8].fontSize=35;
			BroadcastSkin.customStyles[8].fontStyle=FontStyle.Normal;
							
			myfont3 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[6].fontSize=45;
			BroadcastSkin.customStyles[6].fontStyle=FontStyle.Normal;
		}
		else if(Screen.width >= 700 && Screen.width <1080)
		{

			myfont1 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[7].fontSize=35;
			BroadcastSkin.customStyles[7].fontStyle=FontStyle.Normal;
						
			myfont2 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[8].fontSize=45;
			BroadcastSkin.customStyles[8].fontStyle=FontStyle.Normal;
							
			myfont3 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[6].fontSize=50;
			BroadcastSkin.customStyles[6].fontStyle=FontStyle.Normal;
		}
		else if(Screen.width >= 1080)
		{
		   myfont1 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[7].fontSize=45;
			BroadcastSkin.customStyles[7].fontStyle=FontStyle.Normal;
						
			myfont2 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[8].fontSize=55;
			BroadcastSkin.customStyles[8].fontStyle=FontStyle.Normal;
							
			myfont3 = Resources.Load("Engine/Arial 1") as Font;
			BroadcastSkin.customStyles[6].fontSize=60;
			BroadcastSkin.customStyles[6].fontStyle=FontStyle.Normal;
		}
	}

	/// <summary>
	/// The first block runs start once, and the second starts the theme after a parse. Type "4" is
	/// text only and has no case here, and unknown types start nothing.
	/// </summary>
	void  Update () {

		if(JalvonixEngineData.showBroadcast == 1 && callstartonce == false  )
		{
			callstartonce=true;
			start();
		}

		if(isxmlchk == true)
		{
			isxmlchk= false;
			switch(broadcastType)
			{
			case "1":
				StartCoroutine(Theme1());
				break;
			case "2":
				Theme2();
				break;
			case "3":
				StartCoroutine(Theme3());
				break;
			case "5":
				StartCoroutine(Theme5());
				break;
			}
		}

	}

	/// <summary>
	/// Static, so it can be called from any OnGUI, and it must run during a GUI event. Fonts are
	/// reassigned on each call. Every window uses id 0 and covers the whole screen. Type "4" is
	/// drawn without waiting for any texture, and GUI.skin is set back to null at the end so later
	/// GUI code uses the default skin.
	/// </summary>
	public static void ongui() 
	{
		GUI.enabled=true;
		GUI.skin=BroadcastSkin;

		BroadcastSkin.customStyles[6].font = myfont3;
		BroadcastSkin.customStyles[7].font = myfont1;
		BroadcastSkin.customStyles[8].font = myfont2;

		if(broadcastType == "1")
		{
			if (fullad != null) {
				
				GUI.Window(0, new Rect(0,0,Screen.width,Screen.height), Mywindow1, string.Empty);
			}
		}
		else if (broadcastType == "2" ) {
			if (image != null && isImage == true) {
				
				GUI.Window(0, new Rect(0,0,Screen.width,Screen.height), Mywindow2, string.Empty);
			}
		}
		else if (broadcastType == "3" ) {
			if (banner != null) {
				
				GUI.Window(0, new Rect(0,0,Screen.width,Screen.height), Mywindow3, string.Empty);
			}
		}
		else if (broadcastType == "4" ) {
			GUI.Window(0, new Rect(0,0,Screen.width,Screen.height), Mywindow4, string.Empty);
		}
		if (broadcastType == "5") {
			if (fullad != null) {
				
				GUI.Window (0, new Rect (0, 0, Screen.width, Screen.height), Mywindow5, string.Empty);
			}
		}
		GUI.skin =null;
	}
	/// <summary>
	/// Type "1" layout: a header strip, a short scrolling text box and a tappable image. Widths
	/// scale by Screen.width/480 and heights by Screen.height/800. For example, a 460 by 760 panel
	/// on a 720 by 1280 screen is drawn at 690 by 1216.
	/// </summary>
	public static void Mywindow1(int id) {

		// Input.mousePosition counts y from the bottom, while GUI rects count from the top, so
		// this flips y to match the rects below.
		float pointerY = Screen.height - Input.mousePosition.y;
		GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), background);
		GUI.DrawTexture(new Rect( Screen.width * 0.02f , Screen.height * 0.05f, Screen.width * roundbg.width/480.0f , Screen.height * roundbg.height/800.0f), roundbg);
		// Both sides are sized from the screen height, so the close button stays square.
		if(GUI.Button(new Rect(	Screen.width*0.87f, Screen.height * 0.016f ,  Screen.height * close.height *1.2f/800.0f, Screen.height * close.height * 1.2f /800.0f ), string.Empty,BroadcastSkin.customStyles[9]))
		{
			// Each dismissal advances the engine's broadcast counters, hides the broadcast,
			// rewinds the text scroll and asks ServerAds to show its header ad again.
			JalvonixEngineData.temp_broadcastTime += 1;
			JalvonixEngineData.broadcast_index +=1;
			JalvonixEngineData.ShowBroadcastValue= false;
			scrollPosition.y = 0.0f;
			ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
		}

		GUI.DrawTexture(new Rect( Screen.width * 0.02f , Screen.height * 0.1f, Screen.width * roundbg.width/480.0f , Screen.height * bluestrip.height/800.0f), bluestrip);
		GUI.Label(new Rect( Screen.width * 0.02f , Screen.height * 0.1f, Screen.width * roundbg.width/480.0f , Screen.height * bluestrip.height/800.0f),broadcastHeader,BroadcastSkin.customStyles[6]);
		
		GUI.DrawTexture(new Rect( Screen.width * 0.0322f , Screen.height * 0.18f, Screen.width * smalltextbg.width/480.0f , Screen.height * smalltextbg.height/800.0f), smalltextbg);
	
		// Only touches in the text box band, 18% to 30% of the height, scroll it. Began arms
		// touchcancel, Moved adds the touch delta while armed, and Ended disarms it.
		if((pointerY> (Screen.height * (0.18f))) && (pointerY< (Screen.height * (0.3f)))){
			if(Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Began){
					touchcancel= true;
				}
			}
			
			if(Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Moved)
				{
					if (touchcancel == true)
					{
						Vector2 DeltaPosition = Input.GetTouch(0).deltaPosition;
						scrollPosition.y += DeltaPosition.y;
						
					}
				}
			}
			
			if(Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					touchcancel=false;
				}
			}
		}
		
		// The content rect is 1.8 times the background's scaled height, which leaves room for text
		// longer than the visible box.
		scrollPosition = GUI.BeginScrollView(new Rect( Screen.width * 0.002f , Screen.height * 0.18f, Screen.width  , Screen.height * smalltextbg.height/1.1f/800.0f), scrollPosition , new Rect( 0 , 0 ,  Screen.width/2, Screen.height * smalltextbg.height *1.8f /800.0f));
		GUI.Label(new Rect( Screen.width * 0.0322f , Screen.height * 0.01f, Screen.width * smalltextbg.width/480.0f , Screen.height * smalltextbg.height/800.0f),broadcastText,BroadcastSkin.customStyles[7]);		
		GUI.EndScrollView ();

			if (fullad != null) {
				GUI.DrawTexture (new Rect (Screen.width * 0.072f, Screen.height * 0.37f, Screen.width * 410 / 480.0f, Screen.height * 410 / 800.0f), fullad);
				if (GUI.Button (new Rect (Screen.width * 0.072f, Screen.height * 0.37f, Screen.width * 410 / 480.0f, Screen.height * 410 / 800.0f), string.Empty)) {
					
					if (TargetLink [0].ToString () != string.Empty && TargetLink [0].ToString () != null && TargetLink [0].ToString () != "NA") {
						if (TargetLink [0].ToString ().Contains ("http://") || TargetLink [0].ToString ().Contains ("https://")) {
							Application.OpenURL (TargetLink [0].ToString ());
						}
					}
					JalvonixEngineData.temp_broadcastTime += 1;
					JalvonixEngineData.broadcast_index +=1;
					JalvonixEngineData.ShowBroadcastValue = false;
					scrollPosition.y = 0.0f;
					ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
				}
			}	
	}

	/// <summary>
	/// Type "3" layout: a large scrolling text box, a download button at 86% of the height and,
	/// once loaded, a banner strip at 75% that opens TargetLink[0].
	/// </summary>
	public static void Mywindow3(int id) {
		
		float pointerY=Screen.height - Input.mousePosition.y;
		GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), background);
		GUI.DrawTexture(new Rect( Screen.width * 0.02f , Screen.height * 0.05f, Screen.width * roundbg.width/480.0f , Screen.height * roundbg.height/800.0f), roundbg);
		if(GUI.Button(new Rect(	Screen.width*0.87f, Screen.height * 0.016f ,  Screen.height * close.height *1.2f/800.0f, Screen.height * close.height * 1.2f /800.0f ), string.Empty,BroadcastSkin.customStyles[9]))
		{
			JalvonixEngineData.temp_broadcastTime += 1;
			JalvonixEngineData.broadcast_index +=1;
			JalvonixEngineData.ShowBroadcastValue= false;
			scrollPosition.y = 0.0f;
			ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
		}
		GUI.DrawTexture(new Rect( Screen.width * 0.02f , Screen.height * 0.1f, Screen.width * roundbg.width/480.0f , Screen.height * bluestrip.height/800.0f), bluestrip);
		GUI.Label(new Rect( Screen.width * 0.02f , Screen.height * 0.1f, Screen.width * roundbg.width/480.0f , Screen.height * bluestrip.height/800.0f),broadcastHeader,BroadcastSkin.customStyles[6]);
		
		GUI.DrawTexture(new Rect( Screen.width * 0.0322f , Screen.height * 0.18f, Screen.width * bigtext.width/480.0f , Screen.height * bigtext.height/800.0f), bigtext);
		
		// Same touch-arming steps as Mywindow1, with the band widened to 18% to 70% to match the
		// big text box.
		if((pointerY> (Screen.height * (0.18f))) && (pointerY< (Screen.height * (0.7f)))){
			if(Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Began){
					touchcancel= true;
				}
			}
			
			if(Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Moved)
				{
					if (touchcancel == true)
					{
						Vector2 DeltaPosition = Input.GetTouch(0).deltaPosition;
						scrollPosition.y += DeltaPosition.y;
						
					}
				}
			}
			
			if(Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					touchcancel=false;
				}
			}
		}
		
		scrollPosition = GUI.BeginScrollView(new Rect( Screen.width * 0.002f , Screen.height * 0.18f, Screen.width  , Screen.height * bigtext.height/1.0f/800.0f), scrollPosition , new Rect( 0 , 0 ,  Screen.width/2, Screen.height * bigtext.height *1.8f /800.0f));
		GUI.Label(new Rect( Screen.width * 0.0322f , Screen.height * 0.01f, Screen.width * bigtext.width/480.0f , Screen.height * bigtext.height/800.0f),broadcastText,BroadcastSkin.customStyles[7]);		
		GUI.EndScrollView ();
		
		// Opens broadcastBtnLink under the same empty, "NA" and http checks, then dismisses the
		// broadcast whether or not a link was opened.
		if(GUI.Button(new Rect( Screen.width * 0.252f , Screen.height * 0.86f, Screen.width * download.width/480.0f , Screen.height * download.height/800.0f),string.Empty,BroadcastSkin.customStyles[10]))
		{
			
			if (broadcastBtnLink != string.Empty && broadcastBtnLink != null && broadcastBtnLink != "NA") {
				if (broadcastBtnLink.Contains ("http://") || broadcastBtnLink.Contains ("https://")) {
					Application.OpenURL (broadcastBtnLink);
				}
			}
			JalvonixEngineData.temp_broadcastTime += 1;
			JalvonixEngineData.broadcast_index +=1;
			JalvonixEngineData.ShowBroadcastValue= false;
			scrollPosition.y = 0.0f;
			ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
		}
		// Drawn after the button, so the button text sits on top of the button art.
		GUI.Label(new Rect( Screen.width * 0.252f , Screen.height * 0.86f, Screen.width * download.width/480.0f , Screen.height * download.height/800.0f),broadcastBtnTxt,BroadcastSkin.customStyles[8]);
		
		if(banner != null)
		{
			GUI.DrawTexture(new Rect(  Screen.width * 0.0322f , Screen.height * 0.75f, Screen.width * bigtext.width/480.0f , Screen.height * 65f/800.0f), banner);
			if(GUI.Button(new Rect(	Screen.width * 0.0322f , Screen.height * 0.75f, Screen.width * bigtext.width/480.0f , Screen.height * 65f/800.0f), string.Empty))
			{
				if (TargetLink [0].ToString () != string.Empty && TargetLink [0].ToString () != null && TargetLink [0].ToString () != "NA") {
					if (TargetLink [0].ToString ().Contains ("http://") || TargetLink [0].ToString ().Contains ("https://")) {
						Application.OpenURL (TargetLink[0].ToString());	
					}
				}
				JalvonixEngineData.temp_broadcastTime += 1;
				JalvonixEngineData.broadcast_index +=1;
				JalvonixEngineData.ShowBroadcastValue= false;
				scrollPosition.y = 0.0f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			}
		}
	}

	/// <summary>
	/// Type "2" layout: a short text box above a scrolling list of tappable images. Nothing is
	/// drawn until isImage is true.
	/// </summary>
	public static void Mywindow2(int id) {
		float pointerY=Screen.height - Input.mousePosition.y;
		if(isImage == true)
		{	
			GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), background);
			GUI.DrawTexture(new Rect( Screen.width * 0.02f , Screen.height * 0.05f, Screen.width * roundbg.width/480.0f , Screen.height * roundbg.height/800.0f), roundbg);
			if(GUI.Button(new Rect(	Screen.width*0.87f, Screen.height * 0.016f ,  Screen.height * close.height *1.2f/800.0f, Screen.height * close.height * 1.2f /800.0f ), string.Empty,BroadcastSkin.customStyles[9]))
			{
				JalvonixEngineData.temp_broadcastTime += 1;
				JalvonixEngineData.broadcast_index +=1;
				JalvonixEngineData.ShowBroadcastValue= false;
				// Both scroll offsets are rewound, since this window has two scroll regions.
				scrollPosition1.y = 0;
				scrollPosition.y = 0;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			}
			
			GUI.DrawTexture(new Rect( Screen.width * 0.02f , Screen.height * 0.1f, Screen.width * roundbg.width/480.0f , Screen.height * bluestrip.height/800.0f), bluestrip);
			GUI.Label(new Rect( Screen.width * 0.02f , Screen.height * 0.1f, Screen.width * roundbg.width/480.0f , Screen.height * bluestrip.height/800.0f),broadcastHeader,BroadcastSkin.customStyles[6]);
			
			GUI.DrawTexture(new Rect( Screen.width * 0.0322f , Screen.height * 0.18f, Screen.width * smalltextbg.width/480.0f , Screen.height * smalltextbg.height/800.0f), smalltextbg);
			// Touches in this text band arm touchcancel, just as in Mywindow1.
			if((pointerY> (Screen.height * (0.18f))) && (pointerY< (Screen.height * (0.3f)))){
				if(Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Began){
						touchcancel= true;
					}
				}
				
				if(Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Moved)
					{
						if (touchcancel == true)
						{
							Vector2 DeltaPosition = Input.GetTouch(0).deltaPosition;
							scrollPosition.y += DeltaPosition.y;
							
						}
					}
				}
				
				if(Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Ended)
					{
						touchcancel=false;
					}
				}
			}
			
			scrollPosition = GUI.BeginScrollView(new Rect( Screen.width * 0.002f , Screen.height * 0.18f, Screen.width  , Screen.height * smalltextbg.height/1.1f/800.0f), scrollPosition , new Rect( 0 , 0 ,  Screen.width/2, Screen.height * smalltextbg.height *1.8f /800.0f));
			GUI.Label(new Rect( Screen.width * 0.0322f , Screen.height * 0.01f, Screen.width * smalltextbg.width/480.0f , Screen.height * smalltextbg.height/800.0f),broadcastText,BroadcastSkin.customStyles[7]);		
			GUI.EndScrollView ();
			
			// Touches in the image band, 35% to 86% of the height, use the flag inverted. Began
			// sets it false, Moved scrolls scrollPosition1 while it is false, and Ended sets it
			// true. The same drag therefore cannot move both regions.
			if(pointerY> (Screen.height * (0.35f)) && (pointerY < (Screen.height * (0.86f))) ){
				if(Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Began){
						touchcancel=false;
					}
				}
				
				if(Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Moved)
					{
						if (touchcancel == false)
						{
							Vector2 DeltaPosition = Input.GetTouch(0).deltaPosition;
							scrollPosition1.y += DeltaPosition.y;
							
						}
					}
				}
				
				if(Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Ended)
					{
						touchcancel=true;
					}
				}
			}
			
			// The content height is ScrollLimit, since rows sit 10% of the screen height apart
			// starting at 2%, each 60/800 of the height tall.
			scrollPosition1 = GUI.BeginScrollView(new Rect( Screen.width * 0.002f , Screen.height * 0.32f, Screen.width  , Screen.height * bigtext.height/1.05f/800.0f), scrollPosition1 , new Rect( 0 , 0 ,  Screen.width/2, ScrollLimit  ));
			for(int i=0;i<imgLink.Count;i++)
			{		
				// Slots still loading, or whose download failed, are skipped.
				if(image[i]!=null)
				{
					GUI.DrawTexture(new Rect( Screen.width * 0.0322f , Screen.height * 0.02f + Screen.height * 0.1f * i, Screen.width * bigtext.width/480.0f ,  Screen.height * 60.0f /800.0f), image[i]);
					if(GUI.Button(new Rect( Screen.width * 0.0322f , Screen.height * 0.02f + Screen.height * 0.1f * i, Screen.width * bigtext.width/480.0f , Screen.height * 60.0f /800.0f), string.Empty)){
						
						// The row's own index picks its target, because both lists were filled
						// from the same entry.
						if (TargetLink [i].ToString () != string.Empty && TargetLink [i].ToString () != null && TargetLink [i].ToString () != "NA") {
							if (TargetLink [i].ToString ().Contains ("http://") || TargetLink [i].ToString ().Contains ("https://")) {
								Application.OpenURL (TargetLink[i].ToString());	
							}
						}
						JalvonixEngineData.temp_broadcastTime += 1;
						JalvonixEngineData.broadcast_index +=1;
						JalvonixEngineData.ShowBroadcastValue= false;
						scrollPosition1.y = 0;
						scrollPosition.y = 0;
						ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
					}
					
				}	
			}
			
			GUI.EndScrollView ();	
		}
		
	}

	/// <summary>
	/// Type "5" layout: the downloaded image covers the rounded panel and acts as one large button,
	/// with a close button near the top right. There is no scroll view, so no scroll offset is
	/// reset.
	/// </summary>
	public static void Mywindow5(int id) {
		
		GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), background);
		GUI.DrawTexture(new Rect( Screen.width * 0.02f , Screen.height * 0.05f, Screen.width * roundbg.width/480.0f , Screen.height * roundbg.height/800.0f), roundbg);
		GUI.DrawTexture (new Rect (Screen.width * 0.02f, Screen.height * 0.05f, Screen.width * roundbg.width / 480.0f, Screen.height * roundbg.height / 800.0f), fullad);
		if (GUI.Button (new Rect (Screen.width * 0.02f, Screen.height * 0.05f, Screen.width * roundbg.width / 480.0f, Screen.height * roundbg.height / 800.0f), string.Empty)) {
			
			if (TargetLink [0].ToString () != string.Empty && TargetLink [0].ToString () != null && TargetLink [0].ToString () != "NA") {
				if (TargetLink [0].ToString ().Contains ("http://") || TargetLink [0].ToString ().Contains ("https://")) {
					Application.OpenURL (TargetLink [0].ToString ());
				}
			}
			JalvonixEngineData.temp_broadcastTime += 1;
			JalvonixEngineData.broadcast_index +=1;
			JalvonixEngineData.ShowBroadcastValue = false;
			ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
		}
		
		if (GUI.Button (new Rect (Screen.width * 0.89f, Screen.height * 0.001f, Screen.height * close.height * 1.2f / 800.0f, Screen.height * close.height * 1.2f / 800.0f), string.Empty, BroadcastSkin.customStyles [9])) {
			JalvonixEngineData.temp_broadcastTime += 1;
			JalvonixEngineData.broadcast_index +=1;
			JalvonixEngineData.ShowBroadcastValue = false;
			ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), JalvonixEngineData.addwidth, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
		}
	}

	/// <summary>
	/// Type "4" layout: header and text only, with a download button. Unlike the other windows it
	/// passes Screen.width, not addwidth, as the header ad width.
	/// </summary>
	public static void Mywindow4(int id) {
		
			GUI.DrawTexture (new Rect(0,0, Screen.width, Screen.height), background);
			GUI.DrawTexture(new Rect( Screen.width * 0.02f , Screen.height * 0.05f, Screen.width * roundbg.width/480.0f , Screen.height * roundbg.height/800.0f), roundbg);
			if(GUI.Button(new Rect(	Screen.width*0.87f, Screen.height * 0.016f ,  Screen.height * close.height *1.2f/800.0f, Screen.height * close.height * 1.2f /800.0f ), string.Empty,BroadcastSkin.customStyles[9]))
			{
				JalvonixEngineData.temp_broadcastTime += 1;
				JalvonixEngineData.broadcast_index +=1;
				JalvonixEngineData.ShowBroadcastValue= false;
				scrollPosition.y = 0.0f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			}
			GUI.DrawTexture(new Rect( Screen.width * 0.02f , Screen.height * 0.1f, Screen.width * roundbg.width/480.0f , Screen.height * bluestrip.height/800.0f), bluestrip);
			GUI.Label(new Rect( Screen.width * 0.02f , Screen.height * 0.1f, Screen.width * roundbg.width/480.0f , Screen.height * bluestrip.height/800.0f),broadcastHeader,BroadcastSkin.customStyles[6]);
			
			GUI.DrawTexture(new Rect( Screen.width * 0.0322f , Screen.height * 0.18f, Screen.width * fulltextbg.width/480.0f , Screen.height * fulltextbg.height/800.0f), fulltextbg);
			
		// Any moving touch anywhere on screen scrolls the text; there is no band check and no
		// touchcancel.
		if(Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				Vector2 DeltaPosition = Input.GetTouch(0).deltaPosition;
				scrollPosition.y += DeltaPosition.y;
							
			}
		}

			scrollPosition = GUI.BeginScrollView(new Rect( Screen.width * 0.002f , Screen.height * 0.18f, Screen.width  , Screen.height * fulltextbg.height/1.0f/800.0f), scrollPosition , new Rect( 0 , 0 ,  Screen.width/2, Screen.height * fulltextbg.height *1.8f /800.0f));
			GUI.Label(new Rect( Screen.width * 0.0322f , Screen.height * 0.01f, Screen.width * fulltextbg.width/480.0f , Screen.height * fulltextbg.height/800.0f),broadcastText,BroadcastSkin.customStyles[7]);		
			GUI.EndScrollView ();
			
			
		
			
			if(GUI.Button(new Rect( Screen.width * 0.252f , Screen.height * 0.86f, Screen.width * download.width/480.0f , Screen.height * download.height/800.0f),string.Empty,BroadcastSkin.customStyles[10]))
			{
				
				if (broadcastBtnLink != string.Empty && broadcastBtnLink != null && broadcastBtnLink != "NA") {
					if (broadcastBtnLink.Contains ("http://") || broadcastBtnLink.Contains ("https://")) {
						Application.OpenURL (broadcastBtnLink);
					}
				}
				JalvonixEngineData.temp_broadcastTime += 1;
				JalvonixEngineData.broadcast_index +=1;
				JalvonixEngineData.ShowBroadcastValue= false;
				scrollPosition.y = 0.0f;
				ServerAds.HeaderAdsDisplay (Convert.ToInt32(JalvonixEngineData.addx), Convert.ToInt32(JalvonixEngineData.addy), Screen.width, Convert.ToInt32(Screen.height * 80 / 800.0f), true);
			}
			GUI.Label(new Rect( Screen.width * 0.252f , Screen.height * 0.86f, Screen.width * download.width/480.0f , Screen.height * download.height/800.0f),broadcastBtnTxt,BroadcastSkin.customStyles[8]);

	}

    /// <summary>
    /// /// xml class
    /// </summary>
    /// <returns></returns>
	public IEnumerator GetXML_Broadcast() {
		
		// Appends the query straight after BROADCAST_LINK, so that link must already end in a form
		// that accepts "pid=" next. The query sends Offset, the screen size, the OS id, file type,
		// DUC, mode=1 and the app version.
		WWW w_broadcast = new WWW(JalvonixEngineData.BROADCAST_LINK+"pid="+JalvonixEngineData.Offset+"&W="+Screen.width+"&H="+Screen.height+ "&osid="+JalvonixEngineData.OS_ID+"&filetype="+JalvonixEngineData.FileType+"&duc="+JalvonixEngineData.DUC+ "&mode=1"+"&AppVersion="+JalvonixEngineData.AppVersionNo);
		// Kept outside the try because C# does not allow yield return inside a try block that has
		// a catch.
		yield return w_broadcast;
		print("response is"+ w_broadcast.text);
		try {
			
			if (w_broadcast.error == null  && w_broadcast.isDone) {
				broadcast_Xml = w_broadcast.text;
             
				// Raw ampersands in the server text (for example in link query strings) would make
				// LoadXml throw, so each one is escaped first. An entity the server already
				// escaped, such as &amp;, is escaped again and comes out as the literal text
				// "&amp;".
				broadcast_Xml = broadcast_Xml.Replace("&", "&amp;");
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(broadcast_Xml);
				
				// Reads only the direct children of root elements. Names must match exactly, a
				// repeated element keeps the last value, and a missing element leaves the earlier
				// static value in place.
				XmlNodeList BroadcastDetail = xmlDoc.GetElementsByTagName("root");
				foreach(XmlNode broadcastInfo in BroadcastDetail)
				{
					XmlNodeList broadcastContent = broadcastInfo.ChildNodes; 
					foreach(XmlNode broadcastItems in broadcastContent)
					{
						if(broadcastItems.Name == "broadcasttype")
						{
							broadcastType = broadcastItems.InnerText;
						}
						if(broadcastItems.Name == "broadcastid")
						{
							broadcastId = broadcastItems.InnerText;
						}
						if(broadcastItems.Name == "broadcastheader")
						{
							broadcastHeader = broadcastItems.InnerText;
						}
						if(broadcastItems.Name == "broadcasttext")
						{
							broadcastText = broadcastItems.InnerText;
						}
						if(broadcastItems.Name == "broadcastimagelink")
						{
							broadcastImageDetail = broadcastItems.InnerText;
						}
						if(broadcastItems.Name == "broadcastbuttontext")
						{
							broadcastBtnTxt = broadcastItems.InnerText;
						}
						if(broadcastItems.Name == "broadcastbuttonlink")
						{
							broadcastBtnLink = broadcastItems.InnerText;
						}
						
					}
				}
				// Runs after the loop because the size table needs the parsed broadcastType.
				SetBroadCastCategory();
				if(broadcastType == "4" && broadcastText != "NA" && broadcastText != string.Empty && broadcastText != null )
				{
					// Text-only type "4" loads no image, so the close texture is put in commTex
					// instead when there is text to show.
					commTex = Resources.Load("Engine/Broadcast/Portrait/close") as Texture;
				}
				
				if(broadcastImageDetail != string.Empty)
				{
					// Each piece is one image entry that a theme later splits on '#'.
					ImgList = broadcastImageDetail.Split('@');
				}
				// The links and the image index are static, so those of an earlier description
				// are cleared before the theme adds this one's.
				imgLink.Clear();
				TargetLink.Clear();
				j=0;
				// Set last, so Update starts a theme only after every field above is ready.
				isxmlchk=true;
				
			}
			else {
				// On a network error nothing is parsed and isxmlchk stays false.
				print("error is"+w_broadcast.error);
			}
		}catch(Exception ex)
		{
			// Malformed XML and any other throw inside the parse end up here; isxmlchk stays
			// false, so no theme is started.
			print("error is"+ex.Message);
		}

	}
}
