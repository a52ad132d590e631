/*
 * Runs one play scene's menus, scene changes, ads and passive income. Start finds the menu objects
 * by name, hides the shop, starts timemoney and creates a banner if mpeg was set to 1 before this
 * scene loaded. slobby and sfpslobby destroy that banner and clear mpeg before a delayed load, and
 * the stage loaders each load a scene and then request an interstitial. Every ad call runs only
 * while the "adoff" preference is 0.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class gamemanager : MonoBehaviour
{
    private GameObject shop;
    private GameObject menu2;
    private GameObject restart;
    private GameObject lobby;
    private GameObject pointshop2;
    private GameObject chun;
    private GameObject ochun;
    private GameObject mann;
    private GameObject scoretext2;

    /// <summary>
    /// Static, so it survives scene loads: s51go to s56go set it to 1, the next scene's Start
    /// checks it to create a banner, and slobby and sfpslobby clear it.
    /// </summary>
    public static int mpeg = 0;
    /// <summary>
    /// Handle returned by CreateAdBanner, which is set only when a banner was made and is later
    /// passed to DestroyBanner.
    /// </summary>
    public int bannerId;



    private void Start()
    {
        // Loaded at start so that a later stage loader has an interstitial to show; this is
        // skipped once a purchase has set adoff to 1.
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.LoadInterstitialAd();
        }
        shop = GameObject.Find("shop");
        menu2 = GameObject.Find("menu2");
        restart = GameObject.Find("restart");
        lobby = GameObject.Find("lobby");
        pointshop2 = GameObject.Find("pointshop");
        chun = GameObject.Find("chun");
        ochun = GameObject.Find("ochun");
        mann = GameObject.Find("mann");
        scoretext2 = GameObject.Find("scoretext2");

        // Hidden only after all the Finds, since GameObject.Find does not return inactive objects.
        shop.SetActive(false);

        StartCoroutine(timemoney());

        if (mpeg == 1)
        {
            if (PlayerPrefs.GetInt("adoff") == 0)
            {
                bannerId = UM_AdManager.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.SMART_BANNER);
            }
        }
    }

    private void Update()
    {
        // GetKey stays true for every frame the key is held, so these hides repeat while it is
        // pressed.
        if (Input.GetKey(KeyCode.Escape))
        {
            menu2.SetActive(false);
            restart.SetActive(false);
            lobby.SetActive(false);
            pointshop2.SetActive(false);
            chun.SetActive(false);
            ochun.SetActive(false);
            mann.SetActive(false);
            scoretext2.SetActive(false);
            shop.SetActive(false);
        }



    }

    //menu2

    public void exitgame()
    {
        Application.Quit();
    }

    public void slobby()
    {
        // Destroys the banner made in Start and clears mpeg, so the next gamemanager Start does
        // not create another banner.
        if (mpeg == 1)
        {
            UM_AdManager.DestroyBanner(bannerId);
            mpeg = 0;
        }

        // The load happens after the 0.6 s wait in lobbygo, and destroying this object before then
        // stops the coroutine and the load with it.
        StartCoroutine("lobbygo");
    }



    IEnumerator lobbygo()
    {
        yield return new WaitForSeconds(0.6f);
        SceneManager.LoadScene("s0lobby");
    }

    public void sfpslobby()
    {
        if (mpeg == 1)
        {
            UM_AdManager.DestroyBanner(bannerId);
            mpeg = 0;
        }

        StartCoroutine("fpsgo");
    }

    IEnumerator fpsgo()
    {
        yield return new WaitForSeconds(0.6f);
        SceneManager.LoadScene("s0fpslobby");
    }

    public void s0()
    {
        SceneManager.LoadScene("s0");
    }

    public void s1()
    {
        SceneManager.LoadScene("s1");
    }

    //stages

    public void s2()
    {
        SceneManager.LoadScene("s2");
        // LoadScene finishes at the end of the frame, so this object is still alive when it
        // requests the interstitial.
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s3()
    {
        SceneManager.LoadScene("s3");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s4()
    {
        SceneManager.LoadScene("s4");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s5()
    {
        SceneManager.LoadScene("s5");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s6()
    {
        SceneManager.LoadScene("s6");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s7()
    {
        SceneManager.LoadScene("s7");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s8()
    {
        SceneManager.LoadScene("s8");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s9()
    {
        SceneManager.LoadScene("s9");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s10go()
    {
        SceneManager.LoadScene("s10");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s11go()
    {
        SceneManager.LoadScene("s11");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s12go()
    {
        SceneManager.LoadScene("s12");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s51go()
    {
        // Set before loading, so the new scene's gamemanager Start sees 1 and creates a banner.
        mpeg = 1;
        SceneManager.LoadScene("s51");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s52go()
    {
        mpeg = 1;
        SceneManager.LoadScene("s52");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s53go()
    {
        mpeg = 1;
        SceneManager.LoadScene("s53");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s54go()
    {
        mpeg = 1;
        SceneManager.LoadScene("s54");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s55go()
    {
        mpeg = 1;
        SceneManager.LoadScene("s55");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s56go()
    {
        mpeg = 1;
        SceneManager.LoadScene("s56");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void s999go()
    {
        SceneManager.LoadScene("s999");
        if (PlayerPrefs.GetInt("adoff") == 0)
        {
            UM_AdManager.ShowInterstitialAd();
        }
    }

    public void pointshop()
    {
        shop.SetActive(true);
        // Animates shop from y 1000 back to its current position over 1 s with a bounce ease.
        iTween.MoveFrom(shop, iTween.Hash("y", 1000f, "time", 1f, "delay", 0f, "easeType", iTween.EaseType.easeOutBounce));
    }

    public void pointshopoff()
    {
        shop.SetActive(false);
    }

    /// <summary>
    /// Every second it adds 10 while the score is below 2000, so passive income stops just past
    /// that point; for example, 1995 becomes 2005 and then stays. The loop ends after about 10000
    /// seconds.
    /// </summary>
    IEnumerator timemoney()
    {
        int count = 0;

        while (count < 10000)
        {
            yield return new WaitForSeconds(1f);
            if (ScoreManager.score < 2000)
            {
                ScoreManager.score += 10;
            }
            count++;
        }

    }

}
