/*
 * Keeps a single analytics component alive across scene loads and forwards event hits to the
 * GoogleAnalyticsV3 object, but only once the stored AnalyticsStatus preference equals "2". Awake
 * decides which copy survives, Start opens the session, and Menu builds and sends each event.
 */
using UnityEngine;
public class googleAnalyticsMaintian : MonoBehaviour

{

		public GoogleAnalyticsV3 googleAnalytics;
		/// <summary>
		/// Set by the first copy to wake; later copies find it already set and destroy themselves.
		/// </summary>
		public static googleAnalyticsMaintian instance;

		public long languageButtonValue; 
		public long abouteButtonValue;
		public long soundButtonValue;
		public long challengerButtonValue;
		public long shareButtonValue;
		public long beginnerButtonValue;
		public long masterButtonValue;
		public long storeButtonValue;
		public long giftButtonValue;
		public long mewardButtonvalue;
		public long tilesdButtonvalue;
		public long moreappsButtonvalue;
		public long removeadsButtonValue;
		public long helpButtonValue;
		public long feedbackButtonValue;
		public long unlockfeatureButtonValue;
		public long tilesButtonValue;
		public long engButtonValue;
		public long spanButtonValue;
		public long portugButtonValue;
		public long malaysButtonValue;
		public long arabButtonValue;
		public long chinvalue;
		public long frenchvalue;
		public long rusianvalue;
		public long germanvalue;
		public long indonasianvalue;
		public long thaivalue;
		public long italianvalue;
		public long koreanvalue;
		public long japanesevalue;
		public long turkisvalue;
		public long hindivalue;
		public long bw_successvalue;
		public long bw_failvalue;
		public long bwt_successvalue;
		public long bwt_failvalue;
		public long cdtd_successvalue;
		public long cdtd_failvalue;
		public long cdd_successvalue;
		public long cdd_failvalue;
		public long mdt_successvalue;
		public long mdt_failvalue;
		public long mtt_successvalue;
		public long mtt_failvalue;

		public long objectivevalue;

		void Awake ()
		{
				// DestroyImmediate removes a duplicate brought in by a reloaded scene, so only the
				// first object stays the instance and persists across loads.
				if (instance) {
						DestroyImmediate (gameObject);
				} else { 
						DontDestroyOnLoad (gameObject);
						instance = this;
				}
		}

		void Start ()
		{
		// googleAnalytics must be assigned on this object before Start runs, because the session
		// is opened on it directly.
		googleAnalytics.StartSession ();//++addon
		}
	
				
	
		public void Menu (string Category, string Action, string Label, long value)
		{
				Debug.Log ("calling of google analyices ");
                // A missing key or any other value, such as "1", drops the event without sending
                // it.
                if (PlayerPrefs.HasKey("AnalyticsStatus") && PlayerPrefs.GetString("AnalyticsStatus") == "2")
                {
	googleAnalytics.LogEvent (new EventHitBuilder()
	                          .SetEventCategory(Category)
	                          .SetEventAction(Action)
											  .SetEventLabel( Label) 
											.SetEventValue(value)
						
														  );
                }else{
                    return;
                }
		}
}
