using UnityEngine;

/// <summary>
/// Counts sent with the settings request, and the terms answer reported to analytics. The Flurry SDK
/// is not in this project, so the report is printed as one "[analytics] terms" line.
/// </summary>
public static class Flurrywork
{
	public static int navigation;
	public static int buyclick;
	public static int buysuccess;
	public static int label;
	public static string TermsCon;

	public static void ResetInAppValues()
	{
		navigation = 0;
		buyclick = 0;
		buysuccess = 0;
		label = 0;
	}

	public static void flurrytermandcondition(string answer)
	{
		Debug.Log("[analytics] terms " + answer);
	}
}
