/*
 * Fetches full-screen ("Int") and rectangle ("Rect") ad markup from a SOAP endpoint, hands it to
 * webViewObject, and keeps the counters and PlayerPrefs values that decide when ads, wait-timer
 * screens, broadcasts and prompts appear. Each Get method takes and clears a pending click id from
 * webViewObject, then calls a request method that builds the envelope, starts a WWW post to url
 * and restarts the matching wait coroutine. The plain coroutines store the result for
 * ShowFullIntAds and ShowFullRectAds, which pass it on and reset it to "NA". The "1" variants
 * split the result and send it straight to the wait-timer views. The counter methods advance
 * in-memory counts against targets picked from lists by index, and the broadcast and wait-timer
 * GUI methods re-test the same conditions, so they depend on the counter methods having run.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security;

public partial class JalvonixEngineData  : MonoBehaviour{

	/// <summary>
	/// Works out the hours passed since a millisecond timestamp saved under "CurTime" and stores
	/// them in hour. Once that reaches twentyfourhours, it clears the day-based wait-timer state
	/// and starts a new period from now. Example: saved 1,000,000 and now 91,000,000 gives
	/// 90,000,000 ms, so hour is 25.0. Being static, it reads and writes only static fields.
	/// </summary>
	private static void Calculate_WaitTimer_Hours()
{
	// The first call saves the current time as the period start, so its own difference comes out
	// near zero.
	if (!PlayerPrefs.HasKey("CurTime"))
	{
		numOfTicks = DateTime.Now.Ticks;
		// DateTime ticks are 100 ns units, so dividing by TicksPerMillisecond (10,000) gives
		// milliseconds. The value is saved as a string because PlayerPrefs has no long setter.
		numOfMilliseconds = numOfTicks / TimeSpan.TicksPerMillisecond;
		PlayerPrefs.SetString("CurTime", numOfMilliseconds.ToString());
	}
	else
	{
		// Convert.ToInt64 throws FormatException if the saved string is not a whole number, and
		// nothing in this method catches it.
		numOfMilliseconds=System.Convert.ToInt64(PlayerPrefs.GetString("CurTime"));
	}
	
	
	numOfTicks = DateTime.Now.Ticks;
	numOfMilliseconds1 = numOfTicks / TimeSpan.TicksPerMillisecond;

	long dif=numOfMilliseconds1-numOfMilliseconds;
	
	// 3,600,000 ms make one hour. Converting to double keeps the fraction, so 5,400,000 ms gives
	// 1.5.
	hour=System.Convert.ToDouble(dif)/3600000;

	// The day count, k_timer and the new start time are persisted. temp_WaitTimer_Counter and
	// wait_index are reset only in memory, so wait_timer_counter restarts its count and reads
	// Arr_WaitTimer_Counter from index 0.
	if(hour>=twentyfourhours)
	{
		hour=0;
		temp_WaitTimer_Daycount=0;
		PlayerPrefs.SetInt("temp_WaitTimer_Daycount",temp_WaitTimer_Daycount);
		k_timer=0;
		PlayerPrefs.SetInt("k_timer",k_timer);
		numOfTicks = DateTime.Now.Ticks;
		numOfMilliseconds = numOfTicks / TimeSpan.TicksPerMillisecond;
		PlayerPrefs.SetString("CurTime", numOfMilliseconds.ToString());
		temp_WaitTimer_Counter=0;
		wait_index=0;
	}
}
	/// <summary>
	/// Posts a getFullRecAds call whose answer WaitFor_FullRectAds parses. It rewrites the shared
	/// postHeader and xmlPostData on every call. The body bytes come from GetBytes when the WWW is
	/// built, so a later call replacing xmlPostData does not change a request already sent.
	/// </summary>
	public void getFullRectAdsRequest(string duc,string PId,int w,int h,string adsId,string sessionId,string IMEI,string user_Agent,string Appversion,string android_id,string clickAdsid,int s_height,int s_width,string IpAdd,string NetworkType,string UseDayInfo,int html_w,int html_h, string NetworkName,string engver,string advId)
	{
	
		UTF8Encoding encoding = new UTF8Encoding();

		postHeader = new Hashtable();

		// SecurityElement.Escape turns <, >, &, " and ' into entities, so string values stay text
		// inside their element. Integers are appended as they are. A null string comes back null,
		// and the concatenation then writes an empty element.
		xmlPostData = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + 
			
			"<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
				
				"<soap:Body>" +
					
				"<getFullRecAds xmlns=\"http://tempuri.org/\"><Duc>" + SecurityElement.Escape(duc) + "</Duc><PId>" + SecurityElement.Escape(PId) + "</PId><W>"+w+"</W><H>"+h+"</H><AdsId>" + SecurityElement.Escape(adsId) + "</AdsId><sessionId>" + SecurityElement.Escape(sessionId) + "</sessionId><IMEI>"+SecurityElement.Escape(IMEI)+"</IMEI><User_Agent>" + SecurityElement.Escape(user_Agent) + "</User_Agent><version>" + SecurityElement.Escape(Appversion) + "</version><AndroidId>" + SecurityElement.Escape(android_id) + "</AndroidId><ClickAdsIds>" + SecurityElement.Escape(clickAdsid) + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + SecurityElement.Escape(IpAdd) + "</Ip_address><Network_Type>" + SecurityElement.Escape(NetworkType) + "</Network_Type><user_day_info>" + SecurityElement.Escape(UseDayInfo) + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Name>" + SecurityElement.Escape(NetworkName) + "</Network_Name><engver>" + SecurityElement.Escape(engver) + "</engver><advId>" + SecurityElement.Escape(advId) + "</advId></getFullRecAds>" +
				"</soap:Body>" +
				
			"</soap:Envelope>";

		postHeader.Add("Content-Type", "text/xml");
		// The length is counted with the same UTF-8 encoding that makes the body, so multi-byte
		// text matches. For example, "é" counts as 2 bytes, not 1 character.
		postHeader.Add("Content-Length", encoding.GetByteCount(xmlPostData));
		postHeader.Add("SOAPAction", "http://tempuri.org/IAndroid/getFullRecAds");

		// Unity's WWW starts the POST as soon as it is constructed; the coroutine only waits for
		// it to finish.
		wwww_Rectads = new WWW(url, encoding.GetBytes(xmlPostData), postHeader);
		
		Debug.Log("getFullRectAdsRequest is============" + xmlPostData);
		// Stopping by name ends a coroutine still waiting on an earlier wwww_Rectads, so only the
		// latest request's answer reaches strRectAds. The string must match the method name
		// exactly.
		StopCoroutine("WaitFor_FullRectAds");
		StartCoroutine("WaitFor_FullRectAds");

	}
	
	
	/// <summary>
	/// Sends the same getFullRecAds call as getFullRectAdsRequest, but keeps the WWW in
	/// wwww_Rectads1 and hands the answer to WaitFor_FullRectAds1. That coroutine shows it on the
	/// rect wait-timer view instead of storing it for ShowFullRectAds. This method shares
	/// postHeader and xmlPostData with getFullRectAdsRequest.
	/// </summary>
	public void getFullRectAdsRequest1(string duc,string PId,int w,int h,string adsId,string sessionId,string IMEI,string user_Agent,string Appversion,string android_id,string clickAdsid,int s_height,int s_width,string IpAdd,string NetworkType,string UseDayInfo,int html_w,int html_h, string NetworkName,string engver,string advId)
	{
		
		UTF8Encoding encoding = new UTF8Encoding();

		postHeader = new Hashtable();

		xmlPostData = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + 
			
			"<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
				
				"<soap:Body>" +
					
				"<getFullRecAds xmlns=\"http://tempuri.org/\"><Duc>" + SecurityElement.Escape(duc) + "</Duc><PId>" + SecurityElement.Escape(PId) + "</PId><W>"+w+"</W><H>"+h+"</H><AdsId>" + SecurityElement.Escape(adsId) + "</AdsId><sessionId>" + SecurityElement.Escape(sessionId) + "</sessionId><IMEI>"+SecurityElement.Escape(IMEI)+"</IMEI><User_Agent>" + SecurityElement.Escape(user_Agent) + "</User_Agent><version>" + SecurityElement.Escape(Appversion) + "</version><AndroidId>" + SecurityElement.Escape(android_id) + "</AndroidId><ClickAdsIds>" + SecurityElement.Escape(clickAdsid) + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + SecurityElement.Escape(IpAdd) + "</Ip_address><Network_Type>" + SecurityElement.Escape(NetworkType) + "</Network_Type><user_day_info>" + SecurityElement.Escape(UseDayInfo) + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Name>" + SecurityElement.Escape(NetworkName) + "</Network_Name><engver>" + SecurityElement.Escape(engver) + "</engver><advId>" + SecurityElement.Escape(advId) + "</advId></getFullRecAds>" +
				"</soap:Body>" +
				
			"</soap:Envelope>";

		postHeader.Add("Content-Type", "text/xml");
		postHeader.Add("Content-Length", encoding.GetByteCount(xmlPostData));
		postHeader.Add("SOAPAction", "http://tempuri.org/IAndroid/getFullRecAds");

		wwww_Rectads1 = new WWW(url, encoding.GetBytes(xmlPostData), postHeader);
		// Its own field, so a rect ad request started close to this one keeps its answer.
		StopCoroutine("WaitFor_FullRectAds1");
		StartCoroutine("WaitFor_FullRectAds1");

	}
	
	/// <summary>
	/// Waits for wwww_Rectads, then puts the text of the getFullRecAdsResult element into
	/// strRectAds for ShowFullRectAds. A transport error, unparsable XML or any other exception
	/// leaves "NA".
	/// </summary>
	public IEnumerator WaitFor_FullRectAds()
{
	yield return wwww_Rectads;
		// The raw answer is logged before the error check, whether or not the request succeeded.
		Debug.Log("wwww_Rectads is:"+wwww_Rectads.text);
		try
		{
			//Handling XML in C#
			if ((wwww_Rectads.error == null) && (wwww_Rectads.isDone))
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(wwww_Rectads.text);
				// GetElementsByTagName matches the name at any depth, so the envelope and body
				// wrappers need no navigation.
				XmlNodeList Adslist = xmlDoc.GetElementsByTagName("getFullRecAdsResult");
				
				// Setting "NA" before the loop means an answer without the result element yields
				// "NA". If several elements match, the last one wins.
				strRectAds = "NA";
				
				foreach (XmlNode RectAdsinfo in Adslist)
				{
					strRectAds=RectAdsinfo.InnerText;

				}
				
 	}
		

 		else
		{
		strRectAds = "NA";
		
		}
	}
		
		catch(Exception exp)
		{
		strRectAds = "NA";
		Debug.Log("error"+exp.Message);
		}
}
	
	
	
	/// <summary>
	/// Waits for wwww_Rectads1 and splits the result into provider id and HTML. If there is HTML,
	/// it passes it at once to webViewObject.setSDKRectWaitTimer. strRectAds is not touched.
	/// </summary>
	public IEnumerator WaitFor_FullRectAds1()
	{
		
		yield return wwww_Rectads1;
		
		try
		{
			//Handling XML in C#
			if ((wwww_Rectads1.error == null) && (wwww_Rectads1.isDone))
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(wwww_Rectads1.text);
				XmlNodeList Adslist = xmlDoc.GetElementsByTagName("getFullRecAdsResult");
				
				// Reset before parsing, so a missing result element is split as "NA" rather
				// than as the previous ad.
				strRectwaitAds = "NA";
				foreach (XmlNode RectAdsinfo in Adslist)
				{
					
					strRectwaitAds=RectAdsinfo.InnerText;
					
				}
				
				
				// The pattern escapes ~ and #, so it matches only the literal "~#~". Example:
				// "12~#~%3Cdiv%3E" gives "12" and "%3Cdiv%3E". Parts after the second are ignored.
				strRectAds1 = Regex.Split(strRectwaitAds, "\\~\\#\\~");

				RectproviderId=strRectAds1[0];
				// An answer without the separator, including the "NA" default, splits into one
				// element. Reading index 1 then throws IndexOutOfRangeException, the catch only
				// logs it, and no view is set.
				RectAdsHtml=strRectAds1[1];
				// Decodes percent escapes, so "%3Cdiv%3E" becomes "<div>".
				RectAdsHtml= WWW.UnEscapeURL(RectAdsHtml);

				if (RectAdsHtml != string.Empty && RectAdsHtml != "NA")
				{

					// Convert.ToInt32 rounds the float results instead of truncating them. On a
					// 1080 by 1920 screen, 978.75, 936, 652.8 and 46.44 become 979, 936, 653 and
					// 46.
					webViewObject.setSDKRectWaitTimer("77", RectAdsHtml, RectproviderId, 2, Screen.width, Screen.height, Convert.ToInt32(Screen.width * 435f / 480f), Convert.ToInt32(Screen.height * 390f / 800f), Convert.ToInt32(Screen.height * 0.340f), Convert.ToInt32(Screen.width * 0.043f));
				
				}

			}
			else
			{
				
				Debug.Log("error in WaitFor_RectAds"+wwww_Rectads1.error);
				
			}
		}
		
		catch(Exception exp)
		{
			Debug.Log("error"+exp.Message);
		}
	}

	
	/// <summary>
	/// Same envelope shape as the rect requests, but it calls getFullIntAds and uses postHeader1
	/// and xmlPostData1, so it leaves the rect request's fields alone. The answer goes to
	/// WaitFor_FullIntAds.
	/// </summary>
	public void getFullIntAdsRequest(string duc,string PId,int w,int h,string adsId,string sessionId,string IMEI,string user_Agent,string Appversion,string android_id,string clickAdsid,int s_height,int s_width,string IpAdd,string NetworkType,string UseDayInfo,int html_w,int html_h, string NetworkName,string engver,string advId)
	{
	 
		
		UTF8Encoding encoding = new UTF8Encoding();
		
		postHeader1 = new Hashtable();
		
		xmlPostData1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + 
			
			"<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
				
				"<soap:Body>" +
					
				"<getFullIntAds xmlns=\"http://tempuri.org/\"><Duc>" + SecurityElement.Escape(duc) + "</Duc><PId>" + SecurityElement.Escape(PId) + "</PId><W>"+w+"</W><H>"+h+"</H><AdsId>" + SecurityElement.Escape(adsId) + "</AdsId><sessionId>" + SecurityElement.Escape(sessionId) + "</sessionId><IMEI>"+SecurityElement.Escape(IMEI)+"</IMEI><User_Agent>" + SecurityElement.Escape(user_Agent) + "</User_Agent><version>" + SecurityElement.Escape(Appversion) + "</version><AndroidId>" + SecurityElement.Escape(android_id) + "</AndroidId><ClickAdsIds>" + SecurityElement.Escape(clickAdsid) + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + SecurityElement.Escape(IpAdd) + "</Ip_address><Network_Type>" + SecurityElement.Escape(NetworkType) + "</Network_Type><user_day_info>" + SecurityElement.Escape(UseDayInfo) + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Name>" + SecurityElement.Escape(NetworkName) + "</Network_Name><engver>" + SecurityElement.Escape(engver) + "</engver><advId>" + SecurityElement.Escape(advId) + "</advId></getFullIntAds>" +
				"</soap:Body>" +
				
			"</soap:Envelope>";

		postHeader1.Add("Content-Type", "text/xml");
		postHeader1.Add("Content-Length", encoding.GetByteCount(xmlPostData1));
		postHeader1.Add("SOAPAction", "http://tempuri.org/IAndroid/getFullIntAds");
		
		wwww_Intads = new WWW(url, encoding.GetBytes(xmlPostData1), postHeader1);
		
		Debug.Log("getFullIntAdsRequest is============" + xmlPostData1);
		// As with the rect request, restarting by name drops a coroutine still waiting on an older
		// wwww_Intads, so strIntAds gets only the latest answer.
		StopCoroutine("WaitFor_FullIntAds");
		StartCoroutine("WaitFor_FullIntAds");
		

	}
	
	
	/// <summary>
	/// Variant of getFullIntAdsRequest whose answer goes through wwww_Intads1 to
	/// WaitFor_FullIntAds1 and the full wait-timer view. It shares postHeader1 and xmlPostData1
	/// with getFullIntAdsRequest.
	/// </summary>
	public void getFullIntAdsRequest1(string duc,string PId,int w,int h,string adsId,string sessionId,string IMEI,string user_Agent,string Appversion,string android_id,string clickAdsid,int s_height,int s_width,string IpAdd,string NetworkType,string UseDayInfo,int html_w,int html_h, string NetworkName,string engver,string advId)
	{
		
		UTF8Encoding encoding = new UTF8Encoding();
		
		postHeader1 = new Hashtable();
		
		xmlPostData1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + 
			
			"<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
				
				"<soap:Body>" +
					
				"<getFullIntAds xmlns=\"http://tempuri.org/\"><Duc>" + SecurityElement.Escape(duc) + "</Duc><PId>" + SecurityElement.Escape(PId) + "</PId><W>"+w+"</W><H>"+h+"</H><AdsId>" + SecurityElement.Escape(adsId) + "</AdsId><sessionId>" + SecurityElement.Escape(sessionId) + "</sessionId><IMEI>"+SecurityElement.Escape(IMEI)+"</IMEI><User_Agent>" + SecurityElement.Escape(user_Agent) + "</User_Agent><version>" + SecurityElement.Escape(Appversion) + "</version><AndroidId>" + SecurityElement.Escape(android_id) + "</AndroidId><ClickAdsIds>" + SecurityElement.Escape(clickAdsid) + "</ClickAdsIds><p_height>" + s_height + "</p_height><p_width>" + s_width + "</p_width><Ip_address>" + SecurityElement.Escape(IpAdd) + "</Ip_address><Network_Type>" + SecurityElement.Escape(NetworkType) + "</Network_Type><user_day_info>" + SecurityElement.Escape(UseDayInfo) + "</user_day_info><html_w>" + html_w + "</html_w><html_h>" + html_h + "</html_h><Network_Name>" + SecurityElement.Escape(NetworkName) + "</Network_Name><engver>" + SecurityElement.Escape(engver) + "</engver><advId>" + SecurityElement.Escape(advId) + "</advId></getFullIntAds>" +
				"</soap:Body>" +
				
				"</soap:Envelope>";
		
		postHeader1.Add("Content-Type", "text/xml");
		postHeader1.Add("Content-Length", encoding.GetByteCount(xmlPostData1));
		postHeader1.Add("SOAPAction", "http://tempuri.org/IAndroid/getFullIntAds");
		
		wwww_Intads1 = new WWW(url, encoding.GetBytes(xmlPostData1), postHeader1);
		
		Debug.Log("getFullIntAdsRequest is============" + xmlPostData1);
		StopCoroutine("WaitFor_FullIntAds1");
		StartCoroutine("WaitFor_FullIntAds1");

	}
	
	/// <summary>
	/// Waits for wwww_Intads and stores the getFullIntAdsResult text in strIntAds for
	/// ShowFullIntAds. Any failure, including a transport error, leaves "NA".
	/// </summary>
	public IEnumerator WaitFor_FullIntAds()
{
 	yield return wwww_Intads;
		try
		{
			//Handling XML in C#
			if ((wwww_Intads.error == null) && (wwww_Intads.isDone))
			{


				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(wwww_Intads.text);
				XmlNodeList Adslist = xmlDoc.GetElementsByTagName("getFullIntAdsResult");
				
				// Set before the loop so that a reply without the result element gives "NA". With
				// several matches, the last one wins.
				strIntAds = "NA";
 
				foreach (XmlNode IntAdsinfo in Adslist)
				{
					
					strIntAds=IntAdsinfo.InnerText;

				}
				

				
 	}
		
 		else
		{
			strIntAds = "NA";
		
		Debug.Log("error in wwww_Intads"+wwww_Intads.error);

		}
	}
		
		catch(Exception exp)
		{
		strIntAds = "NA";
		Debug.Log("error"+exp.Message);
		}
}



	/// <summary>
	/// Waits for wwww_Intads1 and splits the result on "~#~" into FullproviderId and URL-escaped
	/// HTML. It passes non-empty HTML straight to setSDKFullWaitTimer and leaves strIntAds
	/// untouched.
	/// </summary>
	public IEnumerator WaitFor_FullIntAds1()
	{
		
		yield return wwww_Intads1;
		
		try
		{
			//Handling XML in C#
			if ((wwww_Intads1.error == null) && (wwww_Intads1.isDone))
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(wwww_Intads1.text);
				XmlNodeList Adslist = xmlDoc.GetElementsByTagName("getFullIntAdsResult");
				
				strIntwaitAds = "NA";
				
				foreach (XmlNode IntAdsinfo in Adslist)
				{
					
					strIntwaitAds=IntAdsinfo.InnerText;
				
				}


				
				strIntAds1 = Regex.Split(strIntwaitAds, "\\~\\#\\~");
				
				FullproviderId=strIntAds1[0];
				// A missing separator, as with the "NA" default, leaves strIntAds1 with one
				// element. This read then throws, and the catch sets strIntwaitAds to "NA" and
				// logs.
				IntAdsHtml=strIntAds1[1];
				
				IntAdsHtml= WWW.UnEscapeURL(IntAdsHtml);
				
				
				if (IntAdsHtml != string.Empty && IntAdsHtml != "NA")
				{
					Debug.Log("LOAD FULLWAITTIMER==========="+IntAdsHtml);
					// On a 1080 by 1920 screen the computed arguments are 979, 1459, 259 and 46,
					// since Convert.ToInt32 rounds 978.75, 1459.2, 259.2 and 46.44 to the nearest
					// integer.
					webViewObject.setSDKFullWaitTimer("77", IntAdsHtml, FullproviderId, 2, Screen.width, Screen.height, Convert.ToInt32(Screen.width * 435f / 480f), Convert.ToInt32(Screen.height * 608f / 800f), Convert.ToInt32(Screen.height * 0.135f), Convert.ToInt32(Screen.width * 0.043f));
				}
			}
			else
			{
				strIntwaitAds = "NA";
				Debug.Log("error in wwww_Intads"+wwww_Intads1.error);
			}
		}
		
		catch(Exception exp)
		{
			strIntwaitAds = "NA";
			Debug.Log("error"+exp.Message);
		}
	}

	/// <summary>
	/// Takes the pending click id from webViewObject slot 1 and sends it as ClickAdsIds when it is
	/// neither "NA" nor empty. The answer lands in strIntAds through WaitFor_FullIntAds. Screen
	/// size goes twice: first as width and height, then swapped as p_height and p_width.
	/// </summary>
	private void GetFullIntAds()
{


	
	string strSelectedClickAdsId="NA";
	
	Full_ClickAdsId=webViewObject.getClickAdsId(1);
	
	if(Full_ClickAdsId!="NA" && Full_ClickAdsId!=string.Empty)
	{
		strSelectedClickAdsId=Full_ClickAdsId;
	}
	else
	{
		strSelectedClickAdsId="NA";
	}
	
	// The slot is cleared before the connection check, so each click id is reported with at most
	// one request, and it is cleared even when no request is sent.
	Full_ClickAdsId="NA";
	webViewObject.setClickAdsId(Full_ClickAdsId,1);


	if(checkInterNetConn())
	{
		getFullIntAdsRequest(DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,strSelectedClickAdsId,Screen.height,Screen.width,IpAddress,NetResponse,caldays,FullAdsscalewidth,FullAdsscaleheight, NetworkName,EngVerNo, ADV_ID);
	}

}
	
	
	
	/// <summary>
	/// Same click-id handling as GetFullIntAds, but it calls getFullIntAdsRequest1, so the answer
	/// goes to the full wait-timer view. It sends Intscalewidth and Intscaleheight as html_w and
	/// html_h. Slot 1 is shared, so whichever of the two methods runs first after a click takes the
	/// id.
	/// </summary>
	private void GetFullIntAds1()
	{
		
		
		string strSelectedClickAdsId="NA";
		
		Full_ClickAdsId=webViewObject.getClickAdsId(1);
		
		if(Full_ClickAdsId!="NA" && Full_ClickAdsId!=string.Empty)
		{
			strSelectedClickAdsId=Full_ClickAdsId;
		}
		else
		{
			strSelectedClickAdsId="NA";
		}
		
		Full_ClickAdsId="NA";
		webViewObject.setClickAdsId(Full_ClickAdsId,1);
		
		
		if(checkInterNetConn())
		{
			getFullIntAdsRequest1(DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,strSelectedClickAdsId,Screen.height,Screen.width,IpAddress,NetResponse,caldays,Intscalewidth,Intscaleheight, NetworkName,EngVerNo,ADV_ID);
		}
		
	}

	
	/// <summary>
	/// Rect counterpart of GetFullIntAds. It uses click slot 2, RectAdsscalewidth and
	/// RectAdsscaleheight, and getFullRectAdsRequest, whose answer lands in strRectAds.
	/// </summary>
	private void GetFullRectAds()
{
	string strSelectedClickAdsId="NA";
	
	Rect_ClickAdsId=webViewObject.getClickAdsId(2);
	
	if(Rect_ClickAdsId!="NA" && Rect_ClickAdsId!=string.Empty)
	{
		strSelectedClickAdsId=Rect_ClickAdsId;
	}
	else
	{
		strSelectedClickAdsId="NA";
	}
	
	Rect_ClickAdsId="NA";
	webViewObject.setClickAdsId(Rect_ClickAdsId,2);
	
	
	if(checkInterNetConn())
	{
		getFullRectAdsRequest(DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,strSelectedClickAdsId,Screen.height,Screen.width,IpAddress,NetResponse,caldays,RectAdsscalewidth,RectAdsscaleheight,NetworkName,EngVerNo, ADV_ID);
	}
	

}

	/// <summary>
	/// Like GetFullRectAds, but it goes through getFullRectAdsRequest1 and sends Rectscalewidth and
	/// Rectscaleheight. It shares slot 2, so only the first of the two to run after a click sends
	/// that id.
	/// </summary>
	private void GetFullRectAds1()
{

	string strSelectedClickAdsId="NA";
	
	Rect_ClickAdsId=webViewObject.getClickAdsId(2);
	
	if(Rect_ClickAdsId!="NA" && Rect_ClickAdsId!=string.Empty)
	{
		strSelectedClickAdsId=Rect_ClickAdsId;
	}
	else
	{
		strSelectedClickAdsId="NA";
	}
	
	Rect_ClickAdsId="NA";
	webViewObject.setClickAdsId(Rect_ClickAdsId,2);
	
	
	if(checkInterNetConn())
	{
		getFullRectAdsRequest1(DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,strSelectedClickAdsId,Screen.height,Screen.width,IpAddress,NetResponse,caldays,Rectscalewidth,Rectscaleheight,NetworkName,EngVerNo,ADV_ID);
	}
	
}


	public void RequestInterstitial()
	{
	
	}

	public void   ShowInterstitial()
	{
	
	
	}


	/// <summary>
	/// Does nothing while a wait-timer screen is up or when offline. Otherwise it passes strIntAds,
	/// which is still "NA" if WaitFor_FullIntAds has not finished or has failed. It then resets
	/// strIntAds so the same ad text is not passed twice. The click id argument here is always
	/// "NA".
	/// </summary>
	private void ShowFullIntAds()
{
	if(!showWaitTimerValue && checkInterNetConn())
	{
		webViewObject.setSDKFullAdViewNEW(strIntAds,DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,  "NA" , Screen.height, Screen.width, IpAddress,NetResponse,"77", caldays, FullAdsscalewidth, FullAdsscaleheight, NetworkName, shouldShowId, EngVerNo,inttimeout, ADV_ID);
		strIntAds = "NA";
	}
		}


	
	/// <summary>
	/// Same flow as ShowFullIntAds, applied to strRectAds with the RectAds scale values and
	/// recttimeout.
	/// </summary>
	private void ShowFullRectAds()
{

	if(!showWaitTimerValue)
	{
		if(checkInterNetConn())
		{
			webViewObject.setSDKRectAdViewNEW(strRectAds,DUC,Offset,Screen.width,Screen.height,AdsId,"99999",IMEI,UserAgent,AppVersionNo,Android_ID,  "NA" , Screen.height, Screen.width, IpAddress,NetResponse,"77", caldays, RectAdsscalewidth, RectAdsscaleheight, NetworkName, shouldShowId, EngVerNo,recttimeout, ADV_ID);
			strRectAds = "NA";
		}


	
	}	

}


	

	/// <summary>
	/// Loads the stored prompt choice and the per-prompt opt-out flags, then starts the matching
	/// AllPrompts flow. Values 1, 2 and 3 call buyApp_Start, ReviewApp_Start and MoreApp_Start. Any
	/// other value creates no AllPrompts. promptgui calls obj_Allprompt for choices 1 to 3, so this
	/// must run first.
	/// </summary>
	public void promptstart()
{
	// A key missing from PlayerPrefs leaves its field at its current value.
	if(PlayerPrefs.HasKey("ShowPromptOnce"))
	{
		showPrompts=PlayerPrefs.GetInt("ShowPromptOnce");
		
	}
	if(PlayerPrefs.HasKey("BuyPromptNotShow"))
	{
		BuypromptnotShow=PlayerPrefs.GetInt("BuyPromptNotShow");
		
	}
	
	if(PlayerPrefs.HasKey("RevpromptnotShow"))
	{
		RevpromptnotShow=PlayerPrefs.GetInt("RevpromptnotShow");
		
	}
	
	if(PlayerPrefs.HasKey("MorepromptnotShow"))
	{
		MorepromptnotShow=PlayerPrefs.GetInt("MorepromptnotShow");
		
	}
	
	// These checks read PlayerPrefs directly, not the fields loaded above. If the chosen prompt's
	// opt-out flag is 1, the choice drops to 4, so the later checks cannot match. Because 4 is
	// persisted, later runs of this method also skip prompts.
	if(showPrompts==1 && PlayerPrefs.HasKey("BuyPromptNotShow") && PlayerPrefs.GetInt("BuyPromptNotShow")==1)
	{
		showPrompts=4;
		PlayerPrefs.SetInt("ShowPromptOnce",4);
	}
	
	if(showPrompts==2 && PlayerPrefs.HasKey("RevpromptnotShow") && PlayerPrefs.GetInt("RevpromptnotShow")==1)
	{
		showPrompts=4;
		PlayerPrefs.SetInt("ShowPromptOnce",4);
	}
	
	if(showPrompts==3 && PlayerPrefs.HasKey("MorepromptnotShow") && PlayerPrefs.GetInt("MorepromptnotShow")==1)
	{
		showPrompts=4;
		PlayerPrefs.SetInt("ShowPromptOnce",4);
	}
	
	if(showPrompts==1 || showPrompts==2 || showPrompts==3)
	{
		obj_Allprompt=new AllPrompts();
	}
	
	if(showPrompts==1)
	{
		
		obj_Allprompt.buyApp_Start();
	}
	else if(showPrompts==2)
	{
		obj_Allprompt.ReviewApp_Start();
	}
	
		else if(showPrompts==3)
	{
		
		obj_Allprompt.MoreApp_Start();
	}
}



	/// <summary>
	/// Runs on each GUI pass and reloads the choice and the shown-once flags, so a shown-once flag
	/// saved during one pass hides that prompt on the next. A prompt draws when its number matches
	/// and its opt-out field and shown-once flag are both 0. The buy prompt also needs
	/// MaxBuycounter under 3. Full_bg covers the screen first. The opt-out fields are loaded only
	/// in promptstart, and ispromptfalse is set true here but never cleared.
	/// </summary>
	public void promptgui()
{
	
	
	if(PlayerPrefs.HasKey("ShowPromptOnce"))
	{
		showPrompts=PlayerPrefs.GetInt("ShowPromptOnce");
		
	}
	
	if(PlayerPrefs.HasKey("BuyPromptshowOnce"))
	{
		BuyPromptshowOnce=PlayerPrefs.GetInt("BuyPromptshowOnce");
		
	}
	
	
	if(PlayerPrefs.HasKey("RevPromptshowOnce"))
	{
		RevPromptshowOnce=PlayerPrefs.GetInt("RevPromptshowOnce");
		
	}
	
	
	if(PlayerPrefs.HasKey("MorePromptshowOnce"))
	{
		MorePromptshowOnce=PlayerPrefs.GetInt("MorePromptshowOnce");
		
	}
	
	
	if(showPrompts==1 && BuypromptnotShow==0 && BuyPromptshowOnce==0 && MaxBuycounter<3)
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Full_bg);
		obj_Allprompt.Buy_ongui();
		ispromptfalse=true;
	}
	
	if(showPrompts==2 && RevpromptnotShow==0 && RevPromptshowOnce==0)
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Full_bg);
		obj_Allprompt.ReviewApp_ongui();
		ispromptfalse=true;
	}
	
	
	if(showPrompts==3  && MorepromptnotShow==0 && MorePromptshowOnce==0)
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Full_bg);
		obj_Allprompt.MoreApp_ongui();
		ispromptfalse=true;
	}

}

	
	/// <summary>
	/// Counts calls while temp_broadcastTime is below broadcastTime. It sets ShowBroadcastValue
	/// when the count is a multiple of the interval read from Arr_broadcastCounter at
	/// broadcast_index. Example: interval 3 sets it on counts 3, 6 and 9. An index past the list
	/// end keeps the previous interval.
	/// </summary>
	public void broadcast_counter()
{
	if(showBroadcast==1)
	{
		if(broadcast_index<Arr_broadcastCounter.Count)
		{
			broadcastCounter=Convert.ToInt32(Arr_broadcastCounter[broadcast_index]);
		}
		
		if(temp_broadcastTime<broadcastTime)
		{
			temp_broadcastCounter++;
		}
		
		// broadcastCounter != 0 comes first, so && short-circuits before the modulo, which would
		// throw DivideByZeroException on 0. ShowBroadcastValue is only ever set true in this
		// method.
		if(broadcastCounter!=0 && temp_broadcastCounter%broadcastCounter==0 && temp_broadcastTime<broadcastTime && broadcastTime!=0)
		{
			ShowBroadcastValue=true;
		}
	}
		

}

	
	/// <summary>
	/// Draws BroadCast only while broadcast_counter's multiple-of-interval condition still holds
	/// and ShowBroadcastValue is set. The broadcast therefore stops drawing once the count moves
	/// past the multiple, even though the flag stays true. GUI.enabled is forced on first, so an
	/// earlier disabled state does not carry into it.
	/// </summary>
	public void display_broadcast()
{
	if(showBroadcast==1)
	{
	
	GUI.enabled=true;
	if(broadcastCounter!=0 && temp_broadcastCounter%broadcastCounter==0 && temp_broadcastTime<broadcastTime && broadcastTime!=0 && ShowBroadcastValue)
	{	
			BroadCast.ongui();	
	}
	
	}
}
	
	/// <summary>
	/// Counts calls and, on the call where the count equals the interval from
	/// Arr_WaitTimer_Counter, picks a wait screen and sets showWaitTimerValue. Equality rather than
	/// a modulo means it fires once. This method never resets the count; Calculate_WaitTimer_Hours
	/// does on its period reset.
	/// </summary>
	public void wait_timer_counter()
{
	if(showWaitTimer==1)
	{
		if(wait_index<Arr_WaitTimer_Counter.Count)
		{
			WaitTimer_Counter=Convert.ToInt32(Arr_WaitTimer_Counter[wait_index]);
		}
		
		temp_WaitTimer_Counter++;
		
		if(WaitTimer_Counter!=0 && temp_WaitTimer_Counter==WaitTimer_Counter && temp_WaitTimer_Daycount<WaitTimer_Daycount)
		{		
				// Types are tested in a fixed priority against the next day number,
				// temp_WaitTimer_Daycount + 1: multi, then rect, then int, else small. Example:
				// day count 2 with multiwaitvalue 4 and Rectwaitvalue 3 gives 3 % 4 = 1 and 3 % 3
				// = 0, so the rect screen is chosen. A value of 0 skips that type and avoids
				// dividing by zero.
				if (multiwaitvalue != 0 && (((temp_WaitTimer_Daycount + 1) % multiwaitvalue) == 0))
				{
					
					// largeWaitBool sends the next ads answer to the wait screen, as the flags
					// below fetch the rect and int wait ads.
					webViewObject.setMultiWaitTimerStatus(false);
					largeWaitBool = true;
					showWaitTimerValue = true;
				}
				else if (Rectwaitvalue != 0 && (((temp_WaitTimer_Daycount + 1) % Rectwaitvalue) == 0))
				{
					
					webViewObject.setRectWaitTimerStatus(false);
					Rectwaitbool=true;
					showWaitTimerValue = true;
				}
				else if (Intwaitvalue != 0 && (((temp_WaitTimer_Daycount + 1) % Intwaitvalue) == 0))
				{
					
					webViewObject.setFullWaitTimerStatus(false);
					Intwaitbool=true;
					showWaitTimerValue = true;
				}
				else
				{
						smallwaitbool = true;	
					showWaitTimerValue = true;
				}
			
		}
		
	}
}
	
	/// <summary>
	/// Re-tests wait_timer_counter's condition and priority, plus showWaitTimerValue, so the GUI
	/// drawn matches the type chosen there. If the order or divisors change in one method, they
	/// must change in both.
	/// </summary>
	public void show_wait_timer_gui()
{
	if(showWaitTimer==1)
	{
		
		if(WaitTimer_Counter!=0 && temp_WaitTimer_Counter==WaitTimer_Counter && temp_WaitTimer_Daycount<WaitTimer_Daycount && showWaitTimerValue)
		{		
			
				
				
				if (multiwaitvalue != 0 && (((temp_WaitTimer_Daycount + 1) % multiwaitvalue) == 0))
				{
					Large_wait_timer_gui();
				}
				else if (Rectwaitvalue != 0 && (((temp_WaitTimer_Daycount + 1) % Rectwaitvalue) == 0))
				{
					Rect_Wait_Timer_gui();
				}
				else if (Intwaitvalue != 0 && (((temp_WaitTimer_Daycount + 1) % Intwaitvalue) == 0))
				{
					Int_Wait_Timer_gui();
				}
				else
				{
					wait_timer_gui();
				}
			
		}
	}
}



/// <summary>
/// Counts navigations toward the target from Arr_FullNavigationCounter at FullNavigation_index. It
/// clears FULLNAVIGATION_CALL one count before the target and SHOWFULL_NAVIGATION at the target.
/// Example: target 4 clears the first at count 3 and the second at count 4. Target 1 clears only
/// the second, and target 0 clears nothing. The count is not reset here, so later calls match
/// neither.
/// </summary>
public	void FullNavigationCounter()
{
	if(showFullAds==1)
	{
		if(FullNavigation_index<Arr_FullNavigationCounter.Count)
		{
			FullAds_Counter=Convert.ToInt32(Arr_FullNavigationCounter[FullNavigation_index]);
		}
		
		temp_FullAds_Counter++;
		
		// tmpfullnavigationcnt is the one-count lead. It is 0 for targets of 1 or less, and with
		// the guard below that stops the early clear from landing on the final call.
		if(FullAds_Counter>1)
		{
			tmpfullnavigationcnt=1;
		}
		else
		{
			tmpfullnavigationcnt=0;
		}
		
		if(temp_FullAds_Counter!=0 && FullAds_Counter!=0)
		{
			
			if(tmpfullnavigationcnt>0 && temp_FullAds_Counter==FullAds_Counter-tmpfullnavigationcnt)
			{
				PlayerPrefs.SetInt("FULLNAVIGATION_CALL",0);

			}
			
			
			if(temp_FullAds_Counter==FullAds_Counter)
			{

				PlayerPrefs.SetInt("SHOWFULL_NAVIGATION",0);

			}
			
		
			
		}
	}
}

/// <summary>
/// Rect counterpart of FullNavigationCounter. It uses Arr_RectNavigationCounter at
/// RectNavigation_index and clears RECTNAVIGATION_CALL one count before the target and
/// SHOWRECT_NAVIGATION at it.
/// </summary>
public void RectNavigationCounter()
{
	if(showRectAds==1)
	{
		if(RectNavigation_index<Arr_RectNavigationCounter.Count)
		{
			RectAds_Counter=Convert.ToInt32(Arr_RectNavigationCounter[RectNavigation_index]);
		}
		
		temp_RectAds_Counter++;
		
		if(RectAds_Counter>1)
		{
			tmpRectnavigationcnt=1;
		}
		else
		{
			tmpRectnavigationcnt=0;
		}
		
		if(temp_RectAds_Counter!=0 && RectAds_Counter!=0)
		{
			
			if(tmpRectnavigationcnt>0 && temp_RectAds_Counter==RectAds_Counter-tmpRectnavigationcnt)
			{
				PlayerPrefs.SetInt("RECTNAVIGATION_CALL",0);
			}
			
			
			if(temp_RectAds_Counter==RectAds_Counter)
			{

				PlayerPrefs.SetInt("SHOWRECT_NAVIGATION",0);

			}
			
		}
	}
	
}
	
	/// <summary>
	/// Counts level wins toward a target from Arr_FullLevelSuccessCounter, but the first
	/// FullAds_LevelSuccessStart calls only advance temp_FullAds_LevelSuccessStart. Example: with
	/// start 2 and target 3, calls 1 and 2 are skipped. Calls 3, 4 and 5 bring the count to 1, 2
	/// and 3, clearing FULLLEVEL_CALL at count 2 and SHOWFULL_LEVEL at count 3.
	/// </summary>
	public void Full_LevelSuccessCounter()
{
	if(showFullAds==1)
	{
		if(FullLevelsuccess_index<Arr_FullLevelSuccessCounter.Count)
		{
			FullAds_LevelSuccess=Convert.ToInt32(Arr_FullLevelSuccessCounter[FullLevelsuccess_index]);
		}
		
		if(temp_FullAds_LevelSuccessStart<FullAds_LevelSuccessStart)
		{
			temp_FullAds_LevelSuccessStart++;
		}
		else
		{
			temp_FullAds_LevelSuccess++;
		}
		
		if(FullAds_LevelSuccess>1)
		{
			tmpfullsuccesscnt=1;
		}
		else
		{
			tmpfullsuccesscnt=0;
		}
		
		if(temp_FullAds_LevelSuccess!=0 && FullAds_LevelSuccess!=0)
		{
			
			// Unlike the navigation counters, there is no tmpfullnavigationcnt > 0 guard here. With a
			// target of 1, FULLLEVEL_CALL and SHOWFULL_LEVEL are both cleared on the same win.
			if(temp_FullAds_LevelSuccess==FullAds_LevelSuccess-tmpfullsuccesscnt)
			{
				PlayerPrefs.SetInt("FULLLEVEL_CALL",0);
			}
			
			
			if(temp_FullAds_LevelSuccess==FullAds_LevelSuccess)
			{
				PlayerPrefs.SetInt("SHOWFULL_LEVEL",0);
				
			}
			
		}
	}
}



}
