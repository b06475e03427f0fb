/*
 * Shows an Android toast: Start stores Unity's current activity, then posts runOnUiThread to that
 * activity's UI thread to display the text.
 */
using UnityEngine;

public class MyToast : MonoBehaviour {

    string str;
    AndroidJavaObject activity ;
    public MyToast(string str)
    {
        this.str = str;
    }
    // Use this for initialization
	public void Start () {
        activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        activity.Call("runOnUiThread", new AndroidJavaRunnable(runOnUiThread));
	}
    private void runOnUiThread()
    {
        // Duration 0 selects Android's short toast length.
        new AndroidJavaClass("android.widget.Toast").CallStatic<AndroidJavaObject>("makeText", activity, str, 0).Call("show");
}
}
