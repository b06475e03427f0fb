using UnityEngine;

/// <summary>
/// Toast component; printToast in CreditSystem creates one per message.
/// </summary>
public class MyToast : MonoBehaviour {

    string str;
    AndroidJavaObject activity ;
    public MyToast(string str)
    {

    }
    // Use this for initialization
	public void Start () {
        
	}
    private void runOnUiThread()
    {
    
}
}
