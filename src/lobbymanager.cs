/*
 * Sets up the main lobby. On wake it starts the ad manager unless adoff is set and grants 30000
 * score on the first run. On start it saves the device language as "korean" or "english", reads
 * the saved "stageopen" level and hides z1 to z13 up to that level. The exit, pointshop and menu2
 * objects start hidden and are toggled together by menuon and menuoff, and Escape also hides the
 * shop on "gamemgr". The saved language is what languagecon's methods read.
 */
using UnityEngine;

public class lobbymanager : MonoBehaviour
{


    public static int stageopen;
    public static int stm;
    public static int adoff;
    private GameObject z1;
    private GameObject z2;
    private GameObject z3;
    private GameObject z4;
    private GameObject z5;
    private GameObject z6;
    private GameObject z7;
    private GameObject z8;
    private GameObject z9;
    private GameObject z10;
    private GameObject z11;
    private GameObject z12;
    private GameObject z13;
    private GameObject exit;
    private GameObject pointshop;
    private GameObject menu2;

    public void Awake()
    {
        // Ads are started only while adoff is 0; the purchase handler sets adoff to 1 for the ids
        // ending in "a", after which Init is skipped on later launches.
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.Init();
        }


        // Shares the "stm" key with fpslobbymanager, so the 30000 grant happens once across both
        // lobbies; GetInt returns 0 for a missing key.
        if (PlayerPrefs.GetInt("stm") == 0)
        {
            // ScoreManager.Awake also assigns score from PlayerPrefs, so this grant lasts only if
            // that Awake runs first; ScoreManager.Update then saves it.
            ScoreManager.score = 30000;
        }
        PlayerPrefs.SetInt("stm", 1);
        PlayerPrefs.Save();
    }

    public void Start()
    {

        // Uses the enum name, so SystemLanguage.Korean gives "Korean" and every other language is
        // stored as english.
        string systemlanguage = Application.systemLanguage.ToString();



        if (systemlanguage == "Korean")
        {
            PlayerPrefs.SetString("systemlanguage", "korean");
            PlayerPrefs.Save();
        }
        else
        {
            PlayerPrefs.SetString("systemlanguage", "english");
            PlayerPrefs.Save();
        }


        // A first run reads 0, which matches no branch below and leaves all thirteen z objects
        // active.
        stageopen = PlayerPrefs.GetInt("stageopen");
        z1 = GameObject.Find("z1");
        z2 = GameObject.Find("z2");
        z3 = GameObject.Find("z3");
        z4 = GameObject.Find("z4");
        z5 = GameObject.Find("z5");
        z6 = GameObject.Find("z6");
        z7 = GameObject.Find("z7");
        z8 = GameObject.Find("z8");
        z9 = GameObject.Find("z9");
        z10 = GameObject.Find("z10");
        z11 = GameObject.Find("z11");
        z12 = GameObject.Find("z12");
        z13 = GameObject.Find("z13");

        exit = GameObject.Find("exit");
        menu2 = GameObject.Find("menu2");
        pointshop = GameObject.Find("pointshop");

        // Hidden only after all three Finds, since Find cannot see inactive objects and menuon
        // needs these references later.
        exit.SetActive(false);
        pointshop.SetActive(false);
        menu2.SetActive(false);

        // Exactly one branch matches: level n hides z1 through zn, so 3 hides z1, z2 and z3. Any
        // value of 13 or more hides all thirteen, and a negative value hides none.
        if (stageopen == 1)
        {
            z1.SetActive(false);
        }

        if (stageopen == 2)
        {
            z1.SetActive(false);
            z2.SetActive(false);
        }

        if (stageopen == 3)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
        }

        if (stageopen == 4)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
        }

        if (stageopen == 5)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
        }

        if (stageopen == 6)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
            z6.SetActive(false);
        }

        if (stageopen == 7)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
            z6.SetActive(false);
            z7.SetActive(false);
        }

        if (stageopen == 8)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
            z6.SetActive(false);
            z7.SetActive(false);
            z8.SetActive(false);
        }

        if (stageopen == 9)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
            z6.SetActive(false);
            z7.SetActive(false);
            z8.SetActive(false);
            z9.SetActive(false);
        }

        if (stageopen == 10)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
            z6.SetActive(false);
            z7.SetActive(false);
            z8.SetActive(false);
            z9.SetActive(false);
            z10.SetActive(false);
        }

        if (stageopen == 11)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
            z6.SetActive(false);
            z7.SetActive(false);
            z8.SetActive(false);
            z9.SetActive(false);
            z10.SetActive(false);
            z11.SetActive(false);
        }
        if (stageopen == 12)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
            z6.SetActive(false);
            z7.SetActive(false);
            z8.SetActive(false);
            z9.SetActive(false);
            z10.SetActive(false);
            z11.SetActive(false);
            z12.SetActive(false);

        }

        if (stageopen >= 13)
        {
            z1.SetActive(false);
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
            z6.SetActive(false);
            z7.SetActive(false);
            z8.SetActive(false);
            z9.SetActive(false);
            z10.SetActive(false);
            z11.SetActive(false);
            z12.SetActive(false);
            z13.SetActive(false);
        }

    }

    private void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            menuoff();
            // GameObject.Find returns null when no active object is named gamemgr, and the
            // GetComponent call then throws.
            GameObject.Find("gamemgr").GetComponent<gamemanager>().pointshopoff();
        }
    }

    /// <summary>
    /// menuon and menuoff rely on Start having already found the three objects.
    /// </summary>
    public void menuon()
    {
        menu2.SetActive(true);
        exit.SetActive(true);
        pointshop.SetActive(true);
    }

    public void menuoff()
    {
        exit.SetActive(false);
        pointshop.SetActive(false);
        menu2.SetActive(false);
    }



}
