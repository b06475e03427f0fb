/*
 * Advances counters that write 0 to PlayerPrefs keys once a configured threshold is reached, and
 * passes two calls on to webViewObject. Each counter method reads its threshold from a list at a
 * stored index. It then spends calls on a start counter before counting toward that threshold.
 * Rect_LevelSuccessCounter and Rect_LevelFailedCounter write the same two keys, so either one can
 * clear them.
 */
using UnityEngine;
using System;

public partial class JalvonixEngineData : MonoBehaviour {

	public void Rect_LevelSuccessCounter(){

		if(showRectAds==1){

			// An out-of-range index keeps the previous threshold, and the index is not advanced
			// here.
			if(RectLevelsuccess_index < Arr_RectLevelSuccessCounter.Count){
				RectAds_LevelSuccess = Convert.ToInt32(Arr_RectLevelSuccessCounter[RectLevelsuccess_index]);
			}

			// Calls are absorbed until the start counter reaches its start value, and only later
			// calls count toward the threshold.
			if(temp_RectAds_LevelSuccessStart < RectAds_LevelSuccessStart){
				temp_RectAds_LevelSuccessStart++;
			}else{
				temp_RectAds_LevelSuccess++;
			}

			// With a threshold of 3, tmp is 1, so the CALL key clears at count 2 and the SHOW key
			// at count 3. With a threshold of 1, both clear at count 1.
			if(RectAds_LevelSuccess > 1){
				tmpRectsuccesscnt = 1 ;
			}else{
				tmpRectsuccesscnt = 0 ;
			}

			// A zero threshold disables both writes.
			if(temp_RectAds_LevelSuccess != 0 && RectAds_LevelSuccess != 0){
				if(temp_RectAds_LevelSuccess == RectAds_LevelSuccess-tmpRectsuccesscnt){
					PlayerPrefs.SetInt("RECTLEVEl_CALL", 0);
				}


				if(temp_RectAds_LevelSuccess == RectAds_LevelSuccess){
					PlayerPrefs.SetInt("SHOWRECT_LEVEL", 0);
				}
			}
		}
	}

	public void Full_LevelFailedCounter(){

		if(showFullAds==1){

			if(FullLevelfailed_index < Arr_FullLevelFailedCounter.Count){
				FullAds_LevelFailed = Convert.ToInt32(Arr_FullLevelFailedCounter[FullLevelfailed_index]);
			}

			if(temp_FullAds_LevelFailedStart < FullAds_LevelFailedStart){
				temp_FullAds_LevelFailedStart++;
			}else{
				temp_FullAds_LevelFailed++;
			}

			if(FullAds_LevelFailed > 1){
				tmpfullfailedcnt = 1 ;
			}else{
				tmpfullfailedcnt = 0 ;
			}




			if(temp_FullAds_LevelFailed != 0 && FullAds_LevelFailed != 0){
				if(temp_FullAds_LevelFailed == FullAds_LevelFailed-tmpfullfailedcnt){
					PlayerPrefs.SetInt("FULLLEVEL_CALL", 0);
				}


				if(temp_FullAds_LevelFailed == FullAds_LevelFailed){
					PlayerPrefs.SetInt("SHOWFULL_LEVEL", 0);
				}
			}
		}

	}

	public void Rect_LevelFailedCounter(){

		if(showRectAds==1){

			if(RectLevelfailed_index < Arr_RectLevelFailedCounter.Count){
				RectAds_LevelFailed = Convert.ToInt32(Arr_RectLevelFailedCounter[RectLevelfailed_index]);
			}

			if(temp_RectAds_LevelFailedStart < RectAds_LevelFailedStart){
				temp_RectAds_LevelFailedStart++;
			}else{
				temp_RectAds_LevelFailed++;
			}

			if(RectAds_LevelFailed > 1){
				tmpRectfailedcnt = 1 ;
			}else{
				tmpRectfailedcnt = 0 ;
			}




			if(temp_RectAds_LevelFailed != 0 && RectAds_LevelFailed != 0){
				if(temp_RectAds_LevelFailed == RectAds_LevelFailed-tmpRectfailedcnt){
					PlayerPrefs.SetInt("RECTLEVEl_CALL", 0);
				}


				if(temp_RectAds_LevelFailed == RectAds_LevelFailed){
					PlayerPrefs.SetInt("SHOWRECT_LEVEL", 0);
				}
			}
		}

	}

	public void GiftBox(){
		webViewObject.startGiftBox(Offset,DUC,OS_ID,"unity");
	}

	public void share(){
		webViewObject.showShareOption(content,"example.app.doodler");
	}
}
