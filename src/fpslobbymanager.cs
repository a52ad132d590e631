/*
 * Sets up a lobby scene. On wake it grants a starting score of 30000 if the "stm" flag is unset.
 * On start it reads the saved "fpsstageopen" level, hides z objects up to that level and hides the
 * three menu objects, which menuon and menuoff then show and hide together. Escape hides the menu
 * and calls pointshopoff on the gamemanager of "gamemgr", while a coroutine blinks pl.
 */
using System.Collections;
using UnityEngine;

public class fpslobbymanager : MonoBehaviour
{

    private GameObject z2;
    private GameObject z3;
    private GameObject z4;
    private GameObject z5;
    private GameObject z6;
    private GameObject exit;
    private GameObject pointshop;
    private GameObject menu2;
    private GameObject pl;

    public static int fpsstageopen;
    public static int stm;
    public static int adoff;

    public void Awake()
    {
        // GetInt returns 0 for a missing key, so this branch runs only until the flag is written
        // just below.
        if (PlayerPrefs.GetInt("stm") == 0)
        {
            ScoreManager.score = 30000;
        }
        PlayerPrefs.SetInt("stm", 1);
        PlayerPrefs.Save();
    }

    public void Start()
    {
        fpsstageopen = PlayerPrefs.GetInt("fpsstageopen");
        z2 = GameObject.Find("z2");
        z3 = GameObject.Find("z3");
        z4 = GameObject.Find("z4");
        z5 = GameObject.Find("z5");
        z6 = GameObject.Find("z6");
        pl = GameObject.Find("pl");

        exit = GameObject.Find("exit");
        menu2 = GameObject.Find("menu2");
        pointshop = GameObject.Find("pointshop");

        exit.SetActive(false);
        pointshop.SetActive(false);
        menu2.SetActive(false);

        // Started after pl is found, because plcon uses it on its first step.
        StartCoroutine("plcon");

        // The checks are exclusive: level 4 hides z2, z3 and z4, while values below 2 or above 6
        // match no branch and hide nothing.
        if (fpsstageopen == 2)
        {
            z2.SetActive(false);
        }

        if (fpsstageopen == 3)
        {
            z2.SetActive(false);
            z3.SetActive(false);
        }

        if (fpsstageopen == 4)
        {
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
        }


        if (fpsstageopen == 5)
        {
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);

        }

        if (fpsstageopen == 6)
        {
            z2.SetActive(false);
            z3.SetActive(false);
            z4.SetActive(false);
            z5.SetActive(false);
            z6.SetActive(false);

        }

    }

    private void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            menuoff();
            GameObject.Find("gamemgr").GetComponent<gamemanager>().pointshopoff();
        }
    }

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

    /// <summary>
    /// Each pass takes 0.2 s (0.1 s hidden, then 0.1 s shown), so 10000 passes last about 2000
    /// seconds and leave pl active.
    /// </summary>
    IEnumerator plcon()
    {
        int count = 0;
        while (count < 10000)
        {
            pl.SetActive(false);
            yield return new WaitForSeconds(0.1f);
            pl.SetActive(true);
            yield return new WaitForSeconds(0.1f);
            count++;
        }
    }

}
