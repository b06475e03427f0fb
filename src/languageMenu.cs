/*
 * Runs the language-selection scene: it spawns a prefab holding sixteen language objects, lets the
 * player press one with the mouse, and stores the chosen index for LocalisationScript1 before
 * loading MainScene. Start loads the prefab and renames its children so clickDown and clickUp can
 * recognise them by name. clickDown records and shrinks the pressed child; clickUp restores its
 * scale and commits the choice only when the release lands on that same child. Mouse input is
 * ignored while UpgradeVersion.isshowUpgradePrompt is set, and OnGUI draws a pending message, the
 * trial GUI or the upgrade prompt instead. The PlayerPrefs key firsttime and
 * JalvonixEngineData.firsttime are kept in step across Start, waitforresponse and Update.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class languageMenu : MonoBehaviour
{
    public Texture Full_bg1;
    private JalvonixEngineData mig;
    /// <summary>
    /// Static reference to the spawned prefab instance; backmap reads its y position from here
    /// before leaving the scene.
    /// </summary>
    [NonSerialized] public static GameObject all_language;
    /// <summary>
    /// Filled in Start with the prefab's sixteen children after they are renamed.
    /// </summary>
    private GameObject[] childLanguages;
    /// <summary>
    /// Number of the child pressed in clickDown (1 to 16), or -10 while no press is pending;
    /// clickUp compares it with the released child and then resets it to noButton.
    /// </summary>
    private int selectedButton = -10;
    private int noButton = -10;
    /// <summary>
    /// button_1 to button_16 hold 1 to 16, matching the number in each child's childLanguage= name;
    /// they are compared with the int selectedButton after widening.
    /// </summary>
    private byte button_1 = 1;
    private byte button_2 = 2;
    private byte button_3 = 3;
    private byte button_4 = 4;
    private byte button_5 = 5;
    private byte button_6 = 6;
    private byte button_7 = 7;
    private byte button_8 = 8;
    private byte button_9 = 9;
    private byte button_10 = 10;
    private byte button_11 = 11;
    private byte button_12 = 12;
    private byte button_13 = 13;
    private byte button_14 = 14;
    private byte button_15 = 15;
    private byte button_16 = 16;
    private bool temp_bool;
    /// <summary>
    /// saveScale and namehit remember the pressed object and its scale before the press shrank it,
    /// so clickUp can put the scale back.
    /// </summary>
    public Vector3 saveScale;
    public GameObject namehit;

    /// <summary>
    /// PlayerPrefs key "firsttime" marks whether the app has run before; on a first run the
    /// coroutine rewrites it, otherwise the stored value is loaded into
    /// JalvonixEngineData.firsttime.
    /// </summary>
    public virtual void Start()
    {
        // Looked up once here; OnGUI calls DontKeepActivityPrompt on it whenever a message is
        // pending.
        this.mig = UnityEngine.Object.FindObjectOfType<JalvonixEngineData>();
        if (PlayerPrefs.HasKey("firsttime") == false)
        {
            // StartCoroutine runs the coroutine up to its first yield before returning, so
            // firsttime is already 2 or 4 when the next line writes it to PlayerPrefs.
            this.StartCoroutine("waitforresponse");
            PlayerPrefs.SetInt("firsttime", JalvonixEngineData.firsttime);
        }
        else
            JalvonixEngineData.firsttime = PlayerPrefs.GetInt("firsttime");
        // Instantiate names the clone with a (Clone) suffix, so it is renamed to all_language for
        // the path lookups below to match it.
        languageMenu.all_language
            = UnityEngine.Object.Instantiate(Resources.Load("Prefabs/languageSelection/all_language"), Vector3.zero, Quaternion.identity) as GameObject;
        languageMenu.all_language.name = "all_language";
        this.childLanguages = new GameObject[16];
        int index = 0;
        int length = this.childLanguages.Length;
        while (index < length)
        {
            // Children are found by their numeric names 0 to 15 and renamed childLanguage=1 to
            // childLanguage=16, the names clickDown and clickUp test; child 0 becomes
            // childLanguage=1.
            this.childLanguages[index] = GameObject.Find(languageMenu.all_language.name + "/" + index);
            this.childLanguages[index].name = "childLanguage=" + (index + 1);
            index++;
        }
        languageMenu.all_language.SetActiveRecursively(true);
        // Full_bg1 is loaded from Resources here, replacing any texture assigned in the inspector.
        this.Full_bg1 = Resources.Load("Engine/Full ads/background-bg") as Texture;
    }

    /// <summary>
    /// Marks the first run as handled: firsttime becomes 2, or 4 if the upgrade prompt is already
    /// showing. After seven seconds it sets the value back to 2 unless firsttime is 4 by then, for
    /// example because Update pinned it while the prompt appeared in the meantime.
    /// </summary>
    public virtual IEnumerator waitforresponse()
    {
        JalvonixEngineData.firsttime = 2;
        PlayerPrefs.SetInt("firsttime", 2);
        if (UpgradeVersion.isshowUpgradePrompt)
        {
            Debug.Log("wait for response>>>>>>>>>>>>>>");
            PlayerPrefs.SetInt("firsttime", 4);
            JalvonixEngineData.firsttime = 4;
        }
        yield return new WaitForSeconds(7f);
        if (JalvonixEngineData.firsttime != 4)
        {
            Debug.Log("wait for response>///////////");
            PlayerPrefs.SetInt("firsttime", 2);
            JalvonixEngineData.firsttime = 2;
        }
    }

    /// <summary>
    /// Shows at most one overlay per frame in priority order: a pending message first, then the
    /// trial-period GUI, then the upgrade prompt.
    /// </summary>
    public virtual void OnGUI()
    {
        if (JalvonixEngineData.Setmessage != string.Empty)
        {
            this.mig.DontKeepActivityPrompt();
        }
        else
        {
            // The trial GUI needs banner ads switched on, a banner start day that is not NA, empty
            // or 0, and no TrialKey saved in PlayerPrefs yet.
            if (ServerAds.showBannewAds == 1 && JalvonixEngineData.banner_Startday != "NA" && JalvonixEngineData.banner_Startday != string.Empty && JalvonixEngineData.banner_Startday != "0" &&
                PlayerPrefs.HasKey("TrialKey") == false)
                JalvonixEngineData.TrialPeriod_gui();
            else if (JalvonixEngineData.firsttime == 4)
            {
                // The prompt draws only when firsttime is 4 and the prompt flag is still set in
                // the same frame.
                if (UpgradeVersion.isshowUpgradePrompt)
                    UpgradeVersion.ongui();
            }
        }
    }

    public virtual void Update()
    {
        // While the upgrade prompt is up, firsttime is pinned to 4 both in PlayerPrefs and in
        // memory, which also stops the coroutine from resetting it to 2.
        if (UpgradeVersion.isshowUpgradePrompt)
        {
            PlayerPrefs.SetInt("firsttime", 4);
            JalvonixEngineData.firsttime = 4;
        }
        // Whenever the in-memory value is 4 it is reloaded from PlayerPrefs, so a stored value
        // other than 4 replaces it once the prompt flag is no longer forcing 4.
        if (JalvonixEngineData.firsttime == 4)
            JalvonixEngineData.firsttime = PlayerPrefs.GetInt("firsttime");
        this.backmap();
        // Down and up are tested with else if, so a frame that reports both a press and a release
        // handles only the press.
        if (Input.GetMouseButtonDown(0))
            this.clickDown();
        else if (Input.GetMouseButtonUp(0))
            this.clickUp();
    }

    /// <summary>
    /// Casts a ray from the main camera through the cursor, up to 25 units, and when it hits one of
    /// the childLanguage objects stores its number in selectedButton, keeps the object and its
    /// current scale, and divides the scale by 1.2 as pressed feedback; a scale of 1.2 becomes 1.0.
    /// Misses, other objects and any hit while the upgrade prompt shows change nothing.
    /// </summary>
    public virtual void clickDown()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hitInfo = new RaycastHit();
        if (Physics.Raycast(ray, out hitInfo, 25.0f) &&
            UpgradeVersion.isshowUpgradePrompt == false)
        {
            // The sixteen branches differ only in the name tested and the button constant stored.
            if (hitInfo.transform.name == "childLanguage=1")
            {
                this.selectedButton = button_1;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=2")
            {
                this.selectedButton = button_2;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=3")
            {
                this.selectedButton = button_3;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=4")
            {
                this.selectedButton = button_4;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=5")
            {
                this.selectedButton = button_5;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=6")
            {
                this.selectedButton = button_6;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=7")
            {
                this.selectedButton = button_7;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=8")
            {
                this.selectedButton = button_8;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=9")
            {
                this.selectedButton = button_9;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=10")
            {
                this.selectedButton = button_10;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=11")
            {
                this.selectedButton = button_11;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=12")
            {
                this.selectedButton = button_12;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=13")
            {
                this.selectedButton = button_13;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=14")
            {
                this.selectedButton = button_14;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=15")
            {
                this.selectedButton = button_15;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
            else if (hitInfo.transform.name == "childLanguage=16")
            {
                this.selectedButton = button_16;
                this.namehit = hitInfo.transform.gameObject;
                this.saveScale = hitInfo.transform.localScale;
                hitInfo.transform.localScale = hitInfo.transform.localScale / 1.2f;
            }
        }
    }

    /// <summary>
    /// Ends the press started in clickDown and, when the release is over the pressed language
    /// object, saves that language, reports it to analytics and loads MainScene.
    /// </summary>
    public virtual void clickUp()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hitInfo = new RaycastHit();
        // Restored before the raycast so the pressed object regains its size wherever the button
        // is released; namehit is not cleared, so each later release reapplies the same saved
        // scale to it.
        if (this.namehit != null)
            this.namehit.transform.localScale = this.saveScale;
        // Same ray and 25-unit range as clickDown, and likewise skipped while the upgrade prompt
        // is showing.
        if (Physics.Raycast(ray, out hitInfo, 25.0f) &&
            UpgradeVersion.isshowUpgradePrompt == false)
        {
            // A branch matches only when the release is over the child that was pressed, because
            // selectedButton must equal that child's number.
            if (hitInfo.transform.name == "childLanguage=1" && this.selectedButton == this.button_1)
            {
                // localisationvalue is the child number minus one, so childLanguage=1 gives 0 and
                // childLanguage=16 gives 15; it is stored under the PlayerPrefs key
                // localisationvalue.
                LocalisationScript1.localisationvalue = 0;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                // Each language has its own counter on googleAnalyticsMaintian.instance; it is
                // incremented first and then sent as the event value along with the language name.
                googleAnalyticsMaintian.instance.engButtonValue = googleAnalyticsMaintian.instance.engButtonValue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "English",
                    googleAnalyticsMaintian.instance.engButtonValue);
            }
            else if (hitInfo.transform.name == "childLanguage=2" && this.selectedButton == this.button_2)
            {
                LocalisationScript1.localisationvalue = 1;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.spanButtonValue = googleAnalyticsMaintian.instance.spanButtonValue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Spanish",
                    googleAnalyticsMaintian.instance.spanButtonValue);
            }
            else if (hitInfo.transform.name == "childLanguage=3" && this.selectedButton == this.button_3)
            {
                LocalisationScript1.localisationvalue = 2;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.portugButtonValue = googleAnalyticsMaintian.instance.portugButtonValue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Portuguese",
                    googleAnalyticsMaintian.instance.portugButtonValue);
            }
            else if (hitInfo.transform.name == "childLanguage=4" && this.selectedButton == this.button_4)
            {
                LocalisationScript1.localisationvalue = 3;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.malaysButtonValue = googleAnalyticsMaintian.instance.malaysButtonValue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Malaysian",
                    googleAnalyticsMaintian.instance.malaysButtonValue);
            }
            else if (hitInfo.transform.name == "childLanguage=5" && this.selectedButton == this.button_5)
            {
                LocalisationScript1.localisationvalue = 4;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.arabButtonValue = googleAnalyticsMaintian.instance.arabButtonValue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Arabic",
                    googleAnalyticsMaintian.instance.arabButtonValue);
            }
            else if (hitInfo.transform.name == "childLanguage=6" && this.selectedButton == this.button_6)
            {
                LocalisationScript1.localisationvalue = 5;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.chinvalue = googleAnalyticsMaintian.instance.chinvalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Chinese",
                    googleAnalyticsMaintian.instance.chinvalue);
            }
            else if (hitInfo.transform.name == "childLanguage=7" && this.selectedButton == this.button_7)
            {
                LocalisationScript1.localisationvalue = 6;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.frenchvalue = googleAnalyticsMaintian.instance.frenchvalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "French",
                    googleAnalyticsMaintian.instance.frenchvalue);
            }
            else if (hitInfo.transform.name == "childLanguage=8" && this.selectedButton == this.button_8)
            {
                LocalisationScript1.localisationvalue = 7;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.rusianvalue = googleAnalyticsMaintian.instance.rusianvalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Russian",
                    googleAnalyticsMaintian.instance.rusianvalue);
            }
            else if (hitInfo.transform.name == "childLanguage=9" && this.selectedButton == this.button_9)
            {
                LocalisationScript1.localisationvalue = 8;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.germanvalue = googleAnalyticsMaintian.instance.germanvalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "German",
                    googleAnalyticsMaintian.instance.germanvalue);
            }
            else if (hitInfo.transform.name == "childLanguage=10" && this.selectedButton == this.button_10)
            {
                LocalisationScript1.localisationvalue = 9;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.indonasianvalue = googleAnalyticsMaintian.instance.indonasianvalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Indonasian",
                    googleAnalyticsMaintian.instance.indonasianvalue);
            }
            else if (hitInfo.transform.name == "childLanguage=11" && this.selectedButton == this.button_11)
            {
                LocalisationScript1.localisationvalue = 10;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.thaivalue = googleAnalyticsMaintian.instance.thaivalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Thai",
                    googleAnalyticsMaintian.instance.thaivalue);
            }
            else if (hitInfo.transform.name == "childLanguage=12" && this.selectedButton == this.button_12)
            {
                LocalisationScript1.localisationvalue = 11;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.italianvalue = googleAnalyticsMaintian.instance.italianvalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Italian",
                    googleAnalyticsMaintian.instance.italianvalue);
            }
            else if (hitInfo.transform.name == "childLanguage=13" && this.selectedButton == this.button_13)
            {
                LocalisationScript1.localisationvalue = 12;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.koreanvalue = googleAnalyticsMaintian.instance.koreanvalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Korean",
                    googleAnalyticsMaintian.instance.koreanvalue);
            }
            else if (hitInfo.transform.name == "childLanguage=14" && this.selectedButton == this.button_14)
            {
                LocalisationScript1.localisationvalue = 13;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.japanesevalue = googleAnalyticsMaintian.instance.japanesevalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Japenese",
                    googleAnalyticsMaintian.instance.japanesevalue);
            }
            else if (hitInfo.transform.name == "childLanguage=15" && this.selectedButton == this.button_15)
            {
                LocalisationScript1.localisationvalue = 14;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.turkisvalue = googleAnalyticsMaintian.instance.turkisvalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Turkish",
                    googleAnalyticsMaintian.instance.turkisvalue);
            }
            else if (hitInfo.transform.name == "childLanguage=16" && this.selectedButton == this.button_16)
            {
                LocalisationScript1.localisationvalue = 15;
                PlayerPrefs.SetInt("localisationvalue", LocalisationScript1.localisationvalue);
                googleAnalyticsMaintian.instance.hindivalue = googleAnalyticsMaintian.instance.hindivalue + 1L;
                googleAnalyticsMaintian.instance.Menu("Main Menu Info", "Select Language", "Hindi",
                    googleAnalyticsMaintian.instance.hindivalue);
            }
            // MainScene loads on any raycast hit while the prompt is hidden, including releases
            // that matched no branch, in which case the stored language stays as it was.
            Application.LoadLevel("MainScene");
        }
        // Reset after every release, hit or not, so a later release cannot match a press that has
        // already ended.
        this.selectedButton = this.noButton;
    }

    /// <summary>
    /// Escape, which Unity also reports for the Android back button, leaves for MainScene only when
    /// the PlayerPrefs value loadlevel5 is 2; the prefab's y position is saved under the key
    /// all_language before the scene changes.
    /// </summary>
    public virtual void backmap()
    {
        if (Input.GetKeyDown(KeyCode.Escape) &&
            PlayerPrefs.GetInt("loadlevel5") == 2)
        {
            PlayerPrefs.SetFloat("all_language", languageMenu.all_language.transform.position.y);
            Application.LoadLevel("MainScene");
        }
    }

    public virtual void Main()
    {
    }
}
