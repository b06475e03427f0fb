/*
 * Reads a cached XML settings response from PlayerPrefs into the many fields of this partial
 * MonoBehaviour, runs a one-second countdown and a few per-frame flags from Update, and draws
 * IMGUI prompts for a settings note and a policy acceptance screen. FetchNewMasterDetail walks
 * every child of each root element and copies its text into a field by tag name. Inside that walk,
 * the sdkandnavigation tag carries a JSON array whose six positions are split into banner, full,
 * rect, broadcast and wait-timer data. Update calls FullAds_Update and, unless the productId0 key
 * is stored, starts the DeductTime coroutine that lowers WaitSeconds once a second. The prompt
 * methods make GUI calls, so they must run during Unity's OnGUI pass; their rectangles are laid
 * out against a 480 by 800 reference and scaled to the current screen.
 */
using System;
using System.Collections;
using System.Xml;
using LitJson;
using UnityEngine;

public partial class JalvonixEngineData : MonoBehaviour

{

	/// <summary>
	/// Does nothing when the NewMasterDetailResponse key is absent; LoadXml throws on malformed XML
	/// before any tag is read, so no field below changes in that case.
	/// </summary>
	public void FetchNewMasterDetail ()

	{

		if(PlayerPrefs.HasKey("NewMasterDetailResponse"))

		{

			F_detail1 = PlayerPrefs.GetString("NewMasterDetailResponse");

			xmlDoc = new XmlDocument();

			xmlDoc.LoadXml(F_detail1);

			// Only elements named root are read, and only their direct children; names are matched
			// exactly and case-sensitively, so a tag that appears twice ends with the later value.
			DetailList = xmlDoc.GetElementsByTagName("root");

			foreach (XmlNode parentList in DetailList)

			{

				

				FullContent = parentList.ChildNodes;

				foreach (XmlNode tags in FullContent)

				{

					// Every tag below uses the same guard: an empty or NA value is ignored and the
					// field keeps what it held before, so a response only overrides the tags it
					// actually fills.
					if (tags.Name == "adstartday" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						banner_Startday = tags.InnerText;

					if (tags.Name == "reviewprompt" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_reviewprompt = tags.InnerText;

					if (tags.Name == "buyappprompt" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_buyappprompt = tags.InnerText;

					if (tags.Name == "downloadappprompt" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_downloadappprompt = tags.InnerText;

					if (tags.Name == "reviewstartday" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						ReviewPrompt_Startday = tags.InnerText;

					if (tags.Name == "reviewenable" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						ReviewPromptdisable = tags.InnerText;

					if (tags.Name == "reviewtext" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_reviewtext = tags.InnerText;

					if (tags.Name == "reviewurl" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_reviewurl = tags.InnerText;

					if (tags.Name == "removeapptext" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_removeapptext = tags.InnerText;

					if (tags.Name == "removeappurl" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_removeappurl = tags.InnerText;

					if (tags.Name == "buyappstartday" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						BuyPrompt_Startday = tags.InnerText;

					if (tags.Name == "buyappenable" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						BuyPromptdisable = tags.InnerText;

					if (tags.Name == "buyapptext" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_buyapptext = tags.InnerText;

					if (tags.Name == "buyappurl" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_buyappurl = tags.InnerText;

					if (tags.Name == "moreappstartday" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						MorePrompt_Startday = tags.InnerText;

					if (tags.Name == "moreappenable" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						MorePromptdisable = tags.InnerText;

					if (tags.Name == "moreapptext" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_moreapptext = tags.InnerText;

					if (tags.Name == "moreappurl" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_moreappurl = "https://play.google.com/store/apps/developer?id=Example+Studio+Apps";

					if (tags.Name == "versiontext" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_versiontext = tags.InnerText;

					if (tags.Name == "versionurl" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

					{

						Full_versionurl = tags.InnerText;

						// TrimEnd strips trailing whitespace such as a newline left after the URL
						// in the XML text.
						Full_versionurl = Full_versionurl.TrimEnd();

					}

					if (tags.Name == "versiontimercheck" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_versiontimercheck = tags.InnerText;

					if (tags.Name == "versionupdate" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_versionupdate = tags.InnerText;

					if (tags.Name == "versionforceupdatetype" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						ischoiceorForceUpdate = tags.InnerText;

					if (tags.Name == "fulladsdisable" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_fulladsdisable = tags.InnerText;

					if (tags.Name == "fulladsstart" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_fulladsStartdisable = tags.InnerText;

					if (tags.Name == "fulladsend" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_fulladsExitdisable = tags.InnerText;

					// Convert.ToInt32 throws FormatException on non-numeric text, which ends the
					// whole parse, so this tag and every tag after it in the document are left
					// unread.
					if (tags.Name == "waittimerdaycount" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						WaitTimer_Daycount = System.Convert.ToInt32(tags.InnerText);

					if (tags.Name == "waittimerdaystart" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						waittimer_daystart = tags.InnerText;

					if (tags.Name == "waittimernewstatus" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						waittimernewstatus = tags.InnerText;

					if (tags.Name == "multiwaitimeradtime" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						multiwaitvalue = System.Convert.ToInt32(tags.InnerText);

					// The value is a comma list of pairs a:b. For each pair the second half is
					// added before the first, and halves that are empty, 0 or NA are dropped; e.g.
					// 30:60,0:90 gives WaitTimer = 60, 30, 90. A pair without a colon makes
					// countStr[1] throw IndexOutOfRangeException.
					if (tags.Name == "waittimer" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

					{

						/* Wait Timer Cycle */

						waittimercycle = tags.InnerText;

						WaitTimerStr = tags.InnerText.Split(',');

						WaitTimer = new ArrayList();

						for (int i = 0; i < WaitTimerStr.Length; i++)

						{

							string[] countStr = WaitTimerStr[i].Split(':');

							if (countStr[1] != string.Empty && countStr[1] != "0" && countStr[1] != "NA")

							{

								WaitTimer.Add(countStr[1]);

							}

							if (countStr[0] != string.Empty && countStr[0] != "0" && countStr[0] != "NA")

							{

								WaitTimer.Add(countStr[0]);

							}

						}

						// WaitSeconds starts from the entry at index k_timer, so k_timer must be
						// below WaitTimer.Count; with the example above and k_timer 1 it becomes
						// 30.
						WaitSeconds = System.Convert.ToInt32(WaitTimer[k_timer].ToString());

					}

					if (tags.Name == "broadcaststartday" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Broadcast_Startday = tags.InnerText;

					if (tags.Name == "broadcastdata" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

					{

						Full_broadcastdata = tags.InnerText;

						/* BroadCast Status @ BroadCast Count @ BroadCast Time */

						string[] parts = Full_broadcastdata.Split('@');

						// The format is status@count@time; e.g. on@3@20 gives status on, counter 3
						// and time 20, while an empty or NA count or time becomes 0. Fewer than
						// three parts throws IndexOutOfRangeException.
						broadcastStatus = parts[0];

						if (parts[1] == string.Empty || parts[1] == "NA")

							broadcastCounter = 0;

						else

							broadcastCounter = System.Convert.ToInt32(parts[1]);

						if (parts[2] == string.Empty || parts[2] == "NA")

							broadcastTime = 0;

						else

							broadcastTime = System.Convert.ToInt32(parts[2]);

					}

					if (tags.Name == "sdkandnavigation" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

					{

						string sdkNavigationJson = tags.InnerText;

						JsonData jsonObject;

						// The JSON must be an array of at least six entries, in order: banner
						// header, banner footer, full ads, rect ads, broadcast and wait timer.
						// Each entry is turned back into JSON text here and parsed again further
						// down.
						jsonObject = JsonMapper.ToObject(sdkNavigationJson);

						/* BannerDataSDK + SDK NAvigation */

						bannerHeaderJson = JsonMapper.ToJson(jsonObject[0]);

						bannerFooterJson = JsonMapper.ToJson(jsonObject[1]);

						fullAdsJson = JsonMapper.ToJson(jsonObject[2]);

						rectAdsJson =  JsonMapper.ToJson(jsonObject[3]);

						/* BroadCast NAvigation */

						broadcastJson =  JsonMapper.ToJson(jsonObject[4]);

						/* Wait Timer NAvigation */

						waitTimerJson =  JsonMapper.ToJson(jsonObject[5]);



						JsonData BannerDataSDK;

						string parseBannerDataSDK;

						BannerDataSDK = JsonMapper.ToObject(bannerHeaderJson);

						// Only the first element of the header entry is used; it is a list of
						// rows, and each row holds width, height and a third string that is passed
						// to SDkPriorityBH.
						parseBannerDataSDK = JsonMapper.ToJson(BannerDataSDK[0]);

						JsonData headerJsonData;

						headerJsonData = JsonMapper.ToObject(parseBannerDataSDK);

						ArrayList Header_Arraylist = new ArrayList();



						// Each row's values are copied as strings into Header_Arraylist, which is
						// cleared after every row so that indexes 0 to 2 always refer to the
						// current row. An empty or NA width or height becomes 0, and a non-empty
						// row with fewer than three values throws.
						for (int i = 0; i < headerJsonData.Count; i++)

						{

							string[] headerAdsCounts = new string[headerJsonData[i].Count];

							for(byte j=0;j<headerAdsCounts.Length;j++)

							{

								headerAdsCounts[j] = headerJsonData[i][j].ToString();

								Header_Arraylist.Add(headerAdsCounts[j]);

							}



							if(Header_Arraylist.Count>0)

							{

								int server_small_width=0;

								if(Header_Arraylist[0].ToString().Length>0 && !Header_Arraylist[0].ToString().Equals("NA"))

								{

									server_small_width = System.Convert.ToInt32(Header_Arraylist[0]);

								}

								int server_small_height=0;

								if(Header_Arraylist[1].ToString().Length>0 && !Header_Arraylist[1].ToString().Equals("NA"))

								{

									server_small_height = System.Convert.ToInt32(Header_Arraylist[1]);

								}

								BHeaderList.Add(new SDkPriorityBH(server_small_width, server_small_height, Header_Arraylist[2].ToString()));

							}

							Header_Arraylist.Clear(); 

						}



						// Footer rows have the same layout as header rows and fill BFooterList the
						// same way.
						JsonData footerJsonData;

						string parse_footerJsonData;

						footerJsonData = JsonMapper.ToObject(bannerFooterJson);

						parse_footerJsonData = JsonMapper.ToJson(footerJsonData[0]);

						JsonData getfooter;

						getfooter = JsonMapper.ToObject(parse_footerJsonData);

						ArrayList footer_arraylist = new ArrayList();

						for (int i = 0; i < getfooter.Count; i++)

						{

							string[] footerAdsCounts = new string[getfooter[i].Count];

							for(byte j=0;j<footerAdsCounts.Length;j++)

							{

								footerAdsCounts[j] = getfooter[i][j].ToString();

								footer_arraylist.Add(footerAdsCounts[j]);

							}

							if(footer_arraylist.Count>0)

							{

								int server_small_width=0;

								if(footer_arraylist[0].ToString().Length>0 && footer_arraylist[0].ToString() != "NA" )

									server_small_width = System.Convert.ToInt32(footer_arraylist[0]);

								

								int server_small_height=0;

								if(footer_arraylist[1].ToString().Length>0 && footer_arraylist[1].ToString() != "NA" )

									server_small_height = System.Convert.ToInt32(footer_arraylist[1]);

								BFooterList.Add(new SDkPriorityBF(server_small_width, server_small_height, footer_arraylist[2].ToString()));

							}

							footer_arraylist.Clear();

						}



						JsonData FullAdsData;

						FullAdsData = JsonMapper.ToObject(fullAdsJson);

						// The array is turned back into JSON, quotes become spaces, and the text
						// is split on commas, so ["2","5"] yields the entries "[ 2 " and " 5 ]"
						// with brackets and spaces kept. Only the number of entries is exact, and
						// FullAds_Time takes that count, which is 2 here.
						Arr_FullNavigationCounter = new ArrayList();

						if (FullAdsData[0].ToString() != string.Empty && FullAdsData[0].ToString() != "NA")

						{

							string parentAdsCounts = JsonMapper.ToJson(FullAdsData[0]);

							parentAdsCounts = parentAdsCounts.Replace("\"", " ");

							string[] Counts = parentAdsCounts.Split(',');

							for (byte i = 0; i < Counts.Length; i++)

							{

								Arr_FullNavigationCounter.Add (Counts [i]);

							}

						}

						FullAds_Time = Arr_FullNavigationCounter.Count;

						// Positions 1 and 2 hold the level success and failed lists, split the
						// same way as position 0.
						Arr_FullLevelSuccessCounter = new ArrayList();

						if (FullAdsData[1].ToString() != string.Empty && FullAdsData[1].ToString() != "NA")

						{

							string parentAdsCounts = JsonMapper.ToJson(FullAdsData[1]);

							parentAdsCounts = parentAdsCounts.Replace("\"", " ");

							string[] Counts = parentAdsCounts.Split(',');

							for (byte i = 0; i < Counts.Length; i++)

							{

								Arr_FullLevelSuccessCounter.Add (Counts [i]);

							}

						}

						Arr_FullLevelFailedCounter = new ArrayList();

						if (FullAdsData[2].ToString() != string.Empty && FullAdsData[2].ToString() != "NA")

						{

							string parentAdsCounts = JsonMapper.ToJson(FullAdsData[2]);

							parentAdsCounts = parentAdsCounts.Replace("\"", " ");

							string[] Counts = parentAdsCounts.Split(',');

							for (byte i = 0; i < Counts.Length; i++)

							{

								Arr_FullLevelFailedCounter.Add (Counts [i]);

							}

						}

						// Positions 3 to 5 are single numbers; int.Parse throws on any value that
						// is not numeric, apart from the empty and NA values skipped here.
						if (FullAdsData[3].ToString() != string.Empty && FullAdsData[3].ToString() != "NA")

							FullAds_LevelMAx = int.Parse (FullAdsData[3].ToString ());

						if (FullAdsData[4].ToString() != string.Empty && FullAdsData[4].ToString() != "NA")

							FullAds_LevelSuccessStart = int.Parse (FullAdsData[4].ToString ());

						if (FullAdsData[5].ToString() != string.Empty && FullAdsData[5].ToString() != "NA")

							FullAds_LevelFailedStart = int.Parse (FullAdsData[5].ToString ());

						// Position 6 holds width, height and string rows for FullList. Unlike the
						// banner loops, Full_Arraylist is cleared only when it held values.
						if (FullAdsData[6].ToString() != string.Empty && FullAdsData[6].ToString() != "NA")

						{

							string parseFullData= JsonMapper.ToJson(FullAdsData[6]);

							JsonData parseFullAdsData;

							parseFullAdsData = JsonMapper.ToObject(parseFullData);

							ArrayList Full_Arraylist = new ArrayList();

							for (int i = 0; i < parseFullAdsData.Count; i++)

							{

								string[] FullAdsCounts = new string[parseFullAdsData[i].Count];

								for(byte j=0;j<FullAdsCounts.Length;j++)

								{

									FullAdsCounts[j] = parseFullAdsData[i][j].ToString();

									Full_Arraylist.Add(FullAdsCounts[j]);

								}

								if(Full_Arraylist.Count>0)

								{

									int server_small_width=0;

									if(Full_Arraylist[0].ToString().Length>0 && Full_Arraylist[0].ToString() != "NA" )

										server_small_width = System.Convert.ToInt32(Full_Arraylist[0]);

									int server_small_height=0;

									if(Full_Arraylist[1].ToString().Length>0 && Full_Arraylist[1].ToString() != "NA" )

										server_small_height = System.Convert.ToInt32(Full_Arraylist[1]);

									FullList.Add (new SDkPriorityFULL(server_small_width, server_small_height, Full_Arraylist[2].ToString()));

									Full_Arraylist.Clear();

								}

							}

						}



						JsonData RecAdsData;

						RecAdsData = JsonMapper.ToObject(rectAdsJson);



						// Rect position 0 is split like the full-ads lists, and RectAds_Time takes
						// the entry count.
						Arr_RectNavigationCounter = new ArrayList();

						if (RecAdsData[0].ToString() != string.Empty && RecAdsData[0].ToString() != "NA")

						{

							string parentAdsCounts = JsonMapper.ToJson(RecAdsData[0]);

							parentAdsCounts = parentAdsCounts.Replace("\"", " ");

							string[] Counts = parentAdsCounts.Split(',');

							for (byte i = 0; i < Counts.Length; i++)

							{

								Arr_RectNavigationCounter.Add (Counts [i]);

							}

						}

						RectAds_Time = Arr_RectNavigationCounter.Count;

						// Positions 1 and 2 are read here as whole numbers, and again further down
						// as split lists.
						if (RecAdsData[1].ToString() != string.Empty && RecAdsData[1].ToString() != "NA")

							RectAds_LevelSuccess = int.Parse (RecAdsData [1].ToString ());

						if (RecAdsData[2].ToString() != string.Empty && RecAdsData[2].ToString() != "NA")

							RectAds_LevelFailed = int.Parse (RecAdsData [2].ToString ());

						if (RecAdsData[3].ToString() != string.Empty && RecAdsData[3].ToString() != "NA")

							RectAds_LevelMAx = int.Parse (RecAdsData [3].ToString ());

						if (RecAdsData[4].ToString() != string.Empty && RecAdsData[4].ToString() != "NA")

							RectAds_LevelSuccessStart = int.Parse (RecAdsData[4].ToString ());

						if (RecAdsData[5].ToString() != string.Empty && RecAdsData[5].ToString() != "NA")

							RectAds_LevelFailedStart = int.Parse (RecAdsData[5].ToString ());

						if (RecAdsData[6].ToString() != string.Empty && RecAdsData[6].ToString() != "NA")

						{

							string recupdata= JsonMapper.ToJson(RecAdsData[6]);

							JsonData parseRecData;

							parseRecData = JsonMapper.ToObject(recupdata);

							ArrayList Rec_Arraylist = new ArrayList();

							for (int i = 0; i < parseRecData.Count; i++)

							{

								string[] RecAdsCounts = new string[parseRecData[i].Count];

								for(byte j=0;j<RecAdsCounts.Length;j++)

								{

									RecAdsCounts[j] = parseRecData[i][j].ToString();

									Rec_Arraylist.Add(RecAdsCounts[j]);

								}

								// Rect rows have no empty or NA check, so their width and height
								// must be numeric; otherwise Convert.ToInt32 throws
								// FormatException.
								RectList.Add (new SDkPriorityRECT(System.Convert.ToInt32(Rec_Arraylist[0]), System.Convert.ToInt32(Rec_Arraylist[1]), Rec_Arraylist[2].ToString()));

								Rec_Arraylist.Clear();

							}

						}



						Arr_RectLevelFailedCounter = new ArrayList();

						if (RecAdsData[2].ToString() != string.Empty && RecAdsData[2].ToString() != "NA")

						{

							string parentAdsCounts = JsonMapper.ToJson(RecAdsData[2]);

							parentAdsCounts = parentAdsCounts.Replace("\"", " ");

							string[] Counts = parentAdsCounts.Split(',');

							for (byte i = 0; i < Counts.Length; i++)

							{

								Arr_RectLevelFailedCounter.Add (Counts [i]);

							}

						}

						Arr_RectLevelSuccessCounter = new ArrayList();

						if (RecAdsData[1].ToString() != string.Empty && RecAdsData[1].ToString() != "NA")

						{

							string parentAdsCounts = JsonMapper.ToJson(RecAdsData[1]);

							parentAdsCounts = parentAdsCounts.Replace("\"", " ");

							string[] Counts = parentAdsCounts.Split(',');

							for (byte i = 0; i < Counts.Length; i++)

							{

								Arr_RectLevelSuccessCounter.Add (Counts [i]);

							}

						}

						/* BroadCast Data */

						JsonData BroadCastData;

						BroadCastData = JsonMapper.ToObject(broadcastJson);

						Arr_broadcastCounter = new ArrayList();

						if (BroadCastData[0].ToString() != string.Empty && BroadCastData[0].ToString() != "NA")

						{

							string parentAdsCounts = JsonMapper.ToJson(BroadCastData[0]);

							parentAdsCounts = parentAdsCounts.Replace("\"", " ");

							string[] Counts = parentAdsCounts.Split(',');

							for (byte i = 0; i < Counts.Length; i++)

							{

								Arr_broadcastCounter.Add (Counts [i]);

							}

						}

						// broadcastTime becomes the count of broadcast entries. Of this and the
						// broadcastdata tag, whichever is processed later in the document sets the
						// final value.
						broadcastTime = Arr_broadcastCounter.Count;

						/* Wait Timer Counter */

						JsonData WaitTimerData;

						WaitTimerData = JsonMapper.ToObject(waitTimerJson);



						// Wait-timer position 0 is split into Arr_WaitTimer_Counter; unlike the
						// other lists, nothing here derives a count from it.
						Arr_WaitTimer_Counter = new ArrayList();

						if (WaitTimerData[0].ToString() != string.Empty && WaitTimerData[0].ToString() != "NA")

						{

							string parentAdsCounts = JsonMapper.ToJson(WaitTimerData[0]);

							parentAdsCounts = parentAdsCounts.Replace("\"", " ");

							string[] Counts = parentAdsCounts.Split(',');

							for (byte i = 0; i < Counts.Length; i++)

							{

								Arr_WaitTimer_Counter.Add (Counts [i]);

							}

						}

					}



					if (tags.Name == "intdisable" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_Rectadsdisable = tags.InnerText;

					if (tags.Name == "intadsstartday" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Rect_Startday = tags.InnerText;

					if (tags.Name == "banneradsdisable" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						BannerAdsdisable = tags.InnerText;

					if (tags.Name == "fulladsstartday" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Full_StartDay = tags.InnerText;

					if (tags.Name == "rectwaitimeradtime" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Rectwaitvalue = System.Convert.ToInt32(tags.InnerText);

					if (tags.Name == "fullwaitimeradtime" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						Intwaitvalue = System.Convert.ToInt32(tags.InnerText);

					if (tags.Name == "giftboxstartday" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						GiftBox_StartDay = tags.InnerText;

					if (tags.Name == "giftboxstatus" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						GiftboxStatus = tags.InnerText;

					if (tags.Name == "GiftBoxUID" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

						giftBoxUID = tags.InnerText;

					// The analytics and tile values are also written to their own PlayerPrefs
					// keys, so they stay stored apart from the cached response.
					if(tags.Name == "analytics" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

					{

						AnalyticsStatus = tags.InnerText;

						PlayerPrefs.SetString("AnalyticsStatus",AnalyticsStatus);

					}

					if(tags.Name == "tilesstartday" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

					{

						TileAds_Startday = tags.InnerText;

						PlayerPrefs.SetString("ad_tilesstartday",TileAds_Startday);

					}

					if(tags.Name == "tilesstatus" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

					{

						TileAdsStatus = tags.InnerText;

						PlayerPrefs.SetString("ad_tilesstatus",TileAdsStatus);

					}

					if(tags.Name == "TileAdsBoxUID" && tags.InnerText != "NA" && tags.InnerText != string.Empty)

					{

						TileAdsBoxUID = tags.InnerText;

						PlayerPrefs.SetString("ad_TileAdsBoxUID",TileAdsBoxUID);

					}

					// Both timeouts also reject 0, so a zero value keeps the previous one.
					if(tags.Name=="inttimeout" && tags.InnerText!="NA" && tags.InnerText!= string.Empty&&tags.InnerText!="0")

					{

						inttimeout=tags.InnerText;

					}

					if(tags.Name=="recttimeout" && tags.InnerText!="NA" && tags.InnerText!= string.Empty&&tags.InnerText!="0")

					{

						recttimeout=tags.InnerText;

					}

				}

			}

		} 

	}



	/// <summary>
	/// Resources.Load returns null for a missing asset, and the as cast gives null for a
	/// non-Texture asset, so any of these fields can be null. The textures load first; then the
	/// flag is set and FetchMasterDetail_Response_Link_Local is called.
	/// </summary>
	void FullAds_start()

	{

		/* wait timer Texture loading */

		waitbuy = Resources.Load("Engine/WaitTimer/Buy_S") as Texture;

		waitcontinue = Resources.Load("Engine/WaitTimer/Continue_S") as Texture;

		waitprompt = Resources.Load("Engine/WaitTimer/Prompt_WaitTimer") as Texture;

		WaitBG_Large = Resources.Load("Engine/WaitTimer/Wait_transparents_bg") as Texture;

		close = Resources.Load("Engine/Prompts/close") as Texture;

		waitprompt_Large = Resources.Load("Engine/WaitTimer/fullad_Waitprompt") as Texture;

		Intwaitprompt_Large= Resources.Load("Engine/WaitTimer/Intad_Waitprompt") as Texture;

		fulladsstartcall = true;

		FetchMasterDetail_Response_Link_Local();
	}

	/// <summary>
	/// When productId0 is stored, the ad flags are zeroed and RemoveAdsBG is set to 0 on every
	/// frame, before FullAds_Update runs, so FullAds_Update sees the zeroed flags in the same frame
	/// and the wait timer is not advanced.
	/// </summary>
	void Update () 

	{

		if(PlayerPrefs.HasKey("productId0"))

		{

			showFullAds = 0;

			showRectAds = 0;

			ServerAds.showBannewAds = 0;

			showWaitTimer = 0;

			PlayerPrefs.SetString("RemoveAdsBG","0");

		}

		FullAds_Update ();

		if(!PlayerPrefs.HasKey ("productId0"))

		{

			wait_timer_update();

		}

		// waitBool acts as a one-shot request: it is cleared before CreditSystem.startInApp runs,
		// so each time it is set leads to exactly one call.
		switch(waitBool)

		{

		case true:

			waitBool = false;

			CreditSystem.startInApp ();

			break;

		}

		// shouldShowId is recomputed every frame, and only the exact string ACTIVE makes it true.
		switch(ServerAds.ACTIVE_CODE)

		{

		case "ACTIVE":

			shouldShowId = true;

			break;

		default:

			shouldShowId = false;

			break;

		}

		if (obj_Allprompt != null && obj_Allprompt.isBanner) 

		{

			obj_Allprompt.isBanner = false;

		}

		// Escape re-enables GUI input only while isCalledInt is set.
		if (Input.GetKeyDown (KeyCode.Escape)) 

		{

			if (isCalledInt) 

			{

				GUI.enabled = true;

			}

		}

	}



	/// <summary>
	/// WaitTimerStart keeps more than one DeductTime run from starting at a time; each run clears
	/// it again after a decrement.
	/// </summary>
	void wait_timer_update()

	{

		if(showWaitTimerValue && !WaitTimerStart)

		{

			WaitTimerStart=true;

			StartCoroutine("DeductTime");

		}

	}

	

	/// <summary>
	/// Each run waits one second, lowers WaitSeconds by one and clears WaitTimerStart, so the next
	/// Update starts another run. E.g. from 3 it ticks 2, 1, 0 over about three seconds. At 0, and
	/// also for any negative value, WaitTimerStart stays true and no new run starts from here.
	/// </summary>
	IEnumerator DeductTime()

	{

		yield return new WaitForSeconds (1.0f);

		if(WaitSeconds>0)

		{

			WaitSeconds--;

			WaitTimerStart=false;

		}

		if(WaitSeconds==0)

		{

			WaitTimerStart=true;

			StopCoroutine("DeductTime");

		}

	}

	/// <summary>
	/// Window callback; its rectangles are relative to the window. E.g. on a 960-pixel-wide screen
	/// the button x is 90*960/480 = 180 and its width is 310.
	/// </summary>
	void DontKeepActivityWindow(int id)
	{

		GUI.Label(new Rect(Screen.width*8f/480f,Screen.height*24f/800f,Screen.width*320f/480f,Screen.height*280f/800f),Setmessage,customskin.customStyles [12]);

		if (GUI.Button (new Rect (Screen.width * 90f / 480f, Screen.height * 320f / 800f, Screen.width * 155f / 480f, Screen.height * 50f / 800f), "Change Settings",buttonStyle))
		{
			webViewObject.openSetting();
		}
	}
	/// <summary>
	/// OK clears Policymsg. Exit sets Flurrywork.TermsCon to false, passes it to
	/// flurrytermandcondition and then quits the application.
	/// </summary>
	void PolicyValidationWindow(int id)

	{

		GUI.Label(new Rect(Screen.width*4f/480f,Screen.height*24f/800f,Screen.width*280f/480f,Screen.height*120f/800f),Policymsg,customskin.customStyles [15]);

		if (GUI.Button (new Rect (Screen.width*30f/480f, Screen.height*150f/800f,Screen.width*100f/480f, Screen.height*38f/800f),"OK", buttonStyle)) 

		{

			Policymsg = string.Empty;

		}

		if (GUI.Button (new Rect (Screen.width*170f/480f, Screen.height*150f/800f,Screen.width*100f/480f, Screen.height*38f/800f),"Exit", buttonStyle)) 
		{
			Flurrywork.TermsCon = "false";

			Flurrywork.flurrytermandcondition(Flurrywork.TermsCon);

			Application.Quit();

		}

	}
	/// <summary>
	/// Sets the skin and fonts, draws Full_bg over the whole screen, opens window 0 with
	/// DontKeepActivityWindow as its content, and then resets GUI.skin to null.
	/// </summary>
	public void DontKeepActivityPrompt()
	{
		GUI.skin = customskin;

		customskin.customStyles [12].font = myFont1;

		buttonStyle.font = myFont1;

		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Full_bg);

		GUI.Window (0, new Rect (Screen.width*70f/480f, Screen.height*195f/800f, Screen.width*340f/480f, Screen.height*400f/800f), DontKeepActivityWindow, "Note", boxStyle);

		GUI.skin = null;

	}



	/// <summary>
	/// Style 23 of customskin gets policyFont before Policy_Gui uses it for the application name
	/// label.
	/// </summary>
	public void policyMethod()
	{

		GUI.skin = customskin;



		customskin.customStyles [23].font = policyFont;

		Policy_Gui();

	}
	

	/// <summary>
	/// Uses style 15 and buttonStyle with policyPromptFont, then draws a full-screen background and
	/// window 0 filled by PolicyValidationWindow; GUI.skin is left set to customskin.
	/// </summary>
	public void policyValidationPrompt()

	{

		GUI.skin = customskin;



		customskin.customStyles [15].font = policyPromptFont;

		buttonStyle.font = policyPromptFont;



		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Full_bg);

		GUI.Window (0, new Rect (Screen.width*100f/480f, Screen.height*300f/800f, Screen.width*300f/480f, Screen.height*200f/800f), PolicyValidationWindow, "Note", boxStyle);
	}



	/// <summary>
	/// Static, so it reads only static fields: the background, the prompt texture sized from its
	/// own pixel dimensions, the application name, a checkbox and three buttons.
	/// </summary>
	public static void Policy_Gui()

	{

		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),policyBG);

		GUI.DrawTexture(new Rect(Screen.width*0.042f,Screen.height*0.2f,Screen.width*Policy_prompt.width/480f,Screen.height*Policy_prompt.height*1.15f/800),Policy_prompt);

		GUI.Label(new Rect(Screen.width*0.05f,Screen.height*0.2f,Screen.width*Policy_prompt.width/480f,Screen.height*100/800f),ApplicationName,customskin.customStyles [23]);

		if(!toggleImg)

		{

			// Width and height are both scaled by Screen.height, so the box stays square; e.g. a
			// checkbox texture 20 pixels high on a 1600-pixel-high screen gives 20*2*1600/800 = 80
			// pixels. The texture swaps between Policy_ckhbox and Policy_ckhbox1 with the toggle
			// state.
			toggleImg = GUI.Toggle(new Rect(Screen.width * 0.057f, Screen.height * 0.53f, Screen.height * (Policy_ckhbox.height*2f) / 800f, Screen.height * (Policy_ckhbox.height*2f) / 800f),toggleImg, Policy_ckhbox);

		}

		else

		{

			toggleImg = GUI.Toggle(new Rect(Screen.width * 0.057f, Screen.height * 0.53f, Screen.height * (Policy_ckhbox.height*2f) / 800f, Screen.height * (Policy_ckhbox.height*2f) / 800f),toggleImg, Policy_ckhbox1);

		}

		// These buttons have no label, so whatever the user sees in their area comes from the
		// textures drawn beneath them.
		if(GUI.Button(new Rect(Screen.width*0.32f,Screen.height*0.37f,Screen.width*170f/480,Screen.height*42f/800),string.Empty))

		{

			Application.OpenURL("http://policy.example/privacy.php");

		}

		if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.445f,Screen.width*230f/480,Screen.height*42f/800),string.Empty))

		{

			// ApplicationName is appended to the query value as it is.
			Application.OpenURL("http://policy.example/toc.php?appname="+ApplicationName+string.Empty);

		}

		if(GUI.Button(new Rect(Screen.width*0.364f,Screen.height*0.62f,Screen.width*policy_OK.width/480f,Screen.height*policy_OK.height/800f),string.Empty,customskin.customStyles [25]))

		{

			// With the box ticked, the OK button stores PrivacyKey; otherwise it fills Policymsg,
			// which PolicyValidationWindow shows until its OK button clears the text.
			if(toggleImg==true)

			{

				PlayerPrefs.SetString("PrivacyKey","set");

			}

			else

			{

				Policymsg="Please accept the terms & conditions and the privacy policy to proceed into the app.";
			}
		}
	}
}
