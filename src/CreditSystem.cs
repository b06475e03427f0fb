using UnityEngine;

/// <summary>
/// Static helper for in-app purchases. The constants are product id strings; each value, not its
/// name, identifies a product, so keep the values unchanged and distinct.
/// </summary>
public class CreditSystem
{
	/**
	 * This constant is for the access level in range 1 - 50 with time decrement, and we have 5 different access levels
	 **/
	public const string bw_UnlockLevel1to50 = "Unlock3922"; // Black and White
	/**
	 * This constant is for the access level in range 50 - 100 with time decrement, and we have 5 different access levels
	 **/
	public const string bw_UnlockLevel50to100 = "Unlock9982";
	/**
	 * This constant is for the access level in range 1 - 50 with time decrement, and we have 5 different access levels
	 **/
	public const string bwt_UnlockLevelTimer1to50 = "Unlock8979"; // Black and White with Timer
	/**
	 * This constant is for the access level in range 50 - 100 with time decrement, and we have 5 different access levels
	 **/
	public const string bwt_UnlockLevelTimer50to100 = "Unlock4482";


	/**
	 * This constant is for the access level in range 1 - 50 with DuctionTime decrement, and we have 5 different access levels
	 **/
	public const string c_UnlockLevel1to50DTD = "Unlock7998"; //Color with DuctionTime decrement
	/**
	 * This constant is for the access level in range 50 - 100 with DuctionTime decrement, and we have 5 different access levels
	 **/
	public const string c_UnlockLevel50to100DTD = "Unlock5064";

	/**
	 * This constant is for the access level in range 1 - 50 with Difficult decrement, and we have 5 different access levels
	 **/
	public const string c_UnlockLevel1to50DD = "Unlock7173"; // Color with Difficult deremement
	/**
	 * This constant is for the access level in range 50 - 100 with Difficult decrement, and we have 5 different access levels
	 **/
	public const string c_UnlockLevel50to100DD = "Unlock7109";

	/**
	 * This constant is for the access level in range 1 - 50 with Ductiontime and Difficult decrement, and we have 5 different access levels
	 **/
	public const string m_UnlockLevel1to50DT = "Unlock6560"; // MIX
	/**
	 * This constant is for the access level in range 50 - 100 with Ductiontime and Difficult decrement, and we have 5 different access levels
	 **/
	public const string m_UnlockLevel50to100DT = "Unlock4955";

	/**
	 * This constant is for the access level in range 1 - 50 with full access, and we have 5 different access levels
	 **/
	public const string m_UnlockLevel1to50TT = "Unlock9426";
	/**
	 * This constant is for the access level in range 50 - 100 with full access, and we have 5 different access levels
	 **/
	public const string m_UnlockLevel50to100TT = "Unlock4559";

	/**
	 * This constant is for 50 Hints
	 */
	public const string Hints50 = "508864";

	/**
	 * This constant is for 100 Hints
	 */
	public const string Hints100 = "1005203";

	/**
	 * This constant is for Unlimited Hints
	 */
	public const string UnlimitedHints = "Unlimited2097";

	/**
	 * This constant is for 50 Times
	 */
	public const string Times50 = "508309";

	/**
	 * This constant is for 100 Times
	 */
	public const string Times100 = "1000726";

	/**
	 * This constant is for Unlimited Times
	 */
	public const string UnlimitedTimes ="Unlimited5442";
	/**
	 * This constant is for Remove AD
	 */
	public const string REMOVE_AD = "Remove4325";

	/**
	 * This constant is for Full
	 */
	public const string FULL_ID = "Full7138";

	/// <summary>
	/// Static, so one activity reference is shared by every caller; null until something assigns
	/// it.
	/// </summary>
	public static AndroidJavaObject activity;



	/// <summary>
	/// Shared static web view reference, also null until assigned.
	/// </summary>
	public static AndroidJavaObject webView;

	/**
	 * Method for creating object
	 */
	public static void getInAppStatus (InAppStatus inAppStatus, string id, bool isShowPrompt) {

		 
	}

	/**
	 * Method for creating object without activity result
	 */
	public static void getInAppStatus_Ignore (InAppStatus inAppStatus, string id) {
		 
	}
/// <summary>
/// Creates a new toast for each message; nothing is reused between calls.
/// </summary>
public static void printToast(string str)
	{
	      // Start is called directly on the new instance rather than by Unity's component
	      // lifecycle.
	      new MyToast(str).Start();
	}
	/**
	 * Method for preparing details for user belongs to registration
	 * pid        username for commerce api registration
	 * duc        installation time in milliseconds
	 * old_remove_id        someone used remove ad while installation
	 * old_user_installation_time        installation time of remove ad used
	 */
	public static void setRegistration (string pid, string duc, string old_remove_id, long old_user_installation_time) {
		 
	}

	/**
	 * To check particular id already purchased or not
	 * returns boolean expression
	 */
	public static bool isIdPurchased (string id) {
		 // Returns false for every id, including null or empty, so no product reads as purchased.
		 return false;
	}

	/**
	 * To check all ids are purchased or not
	 * returns boolean expression
	 */
	public static bool getIsAllPurchased () {
	 // Always false, so callers never see the whole catalog as bought.
	 return false;
	}

	/**
	 * method for showing app list
	 */
	public static void startAppList() {
		 
	}

	/**
	 * method for getting the OS version
	 */
	public static string getOsVersion() {
		 // A fixed label, not a version number; callers must not parse it as numeric.
		 return "Editor testing";
	}


	public static void startInApp () {
		 
	}
	/**
	 * send tile add clike data
	 */
	public static void setTileAddClick (string key) { 
		 
	}

	/**
	 * To add purchase details
	 */
	public static void addOtherPurchase (string id) {
	}

}
