/*
 * Runs the stage intro and the first-steps tutorial. Start hides every hint, flies the camera in
 * over two seconds and levels its rotation between 4 s and 5 s, while the tutorials coroutine
 * shows the coin hint from 4 s to 10 s. The button handlers then move s0objchk.OC from 0 to 1 to
 * 2, and each step reveals the next hint, so the hints come once and in order: coin, the three
 * purchase options, right move, up move. Korean text replaces the scene text only when the
 * systemlanguage pref is korean.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class s0exp : MonoBehaviour
{


    GameObject mc;
    GameObject moe;
    GameObject re;
    GameObject ue;

    GameObject ce;
    GameObject oe;
    GameObject me;

    /// <summary>
    /// Camera targets: op is the intro position, op2 the intro tilt, op3 the level rotation and op4
    /// the goal view, the same point s0objchk flies to when the goal is reached.
    /// </summary>
    Vector3 op = new Vector3(0, 5.3f, -8f);
    Vector3 op2 = new Vector3(3.7f, 45f, 1.5f);
    Vector3 op3 = new Vector3(0, 0, 0);
    Vector3 op4 = new Vector3(-13f, 6.6f, -50f);

    GameObject st;

    Application s10;
    void Start()
    {



        mc = GameObject.Find("MainCamera");
        moe = GameObject.Find("moneyexp");
        re = GameObject.Find("rightexp");
        ue = GameObject.Find("upexp");

        ce = GameObject.Find("chunexp");
        oe = GameObject.Find("ochunexp");
        me = GameObject.Find("manexp");

        st = GameObject.Find("scoretext");

        moe.SetActive(false);
        re.SetActive(false);
        ue.SetActive(false);

        ce.SetActive(false);
        oe.SetActive(false);
        me.SetActive(false);


        st.SetActive(true);

        StartCoroutine(tutorials());

        iTween.MoveTo(mc, iTween.Hash(
              "position", op,
              "time", 2.0f,
              "delay", 0.5f,
              "easeType", iTween.EaseType.linear
                    ));

        iTween.RotateTo(mc, iTween.Hash(
                      "rotation", op2,
                      "time", 2.0f,
                      "delay", 0.5f,
                      "easeType", iTween.EaseType.linear
                            ));
        // This starts at 4 s, after the 0.5 s delay plus the 2 s tilt above have run, and it ends
        // at 5 s.
        iTween.RotateTo(mc, iTween.Hash(
                      "rotation", op3,
                      "time", 1f,
                      "delay", 4f,
                      "easeType", iTween.EaseType.linear
                            ));




    }

    IEnumerator tutorials()
    {
        yield return new WaitForSeconds(4f);
        moe.SetActive(true);

        if (PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            moe.GetComponent<Text>().text = "코인을 넣어주세요 >>";
        }

        // Slides the hint in from x -300 to where it sits in the scene, with a bounce at the end.
        iTween.MoveFrom(moe, iTween.Hash(
               "x", -300,
               "time", 2.0f,
                "delay", 0.0f,
               "easeType", iTween.EaseType.easeOutBounce
                     ));
        yield return new WaitForSeconds(6f);
        moe.SetActive(false); //moneyexp false


    }

    public void moexpbtn() //moneyexp button
    {
        // Only the first press, at OC 0, shows the purchase hints and advances the step; later
        // presses only hide the coin hint.
        if (s0objchk.OC == 0)
        {
            ce.SetActive(true);
            if (PlayerPrefs.GetString("systemlanguage") == "korean")
            {
                ce.GetComponent<Text>().text = "2회 충전 >>";
            }
            oe.SetActive(true);
            if (PlayerPrefs.GetString("systemlanguage") == "korean")
            {
                oe.GetComponent<Text>().text = "12회 충전 >>";
            }
            me.SetActive(true);
            if (PlayerPrefs.GetString("systemlanguage") == "korean")
            {
                me.GetComponent<Text>().text = "26회 충전 >>";
            }
            s0objchk.OC = 1;
        }

        moe.SetActive(false); //moneyexp false
    }

    public void moexpbtnoff() //moneyexp off
    {
        
      


        ce.SetActive(false);
        oe.SetActive(false);
        me.SetActive(false);

        // OC 1 means the purchase hints were the last step, so the right-move hint follows; at any
        // other value, closing them shows nothing new.
        if (s0objchk.OC == 1)
        {
            re.SetActive(true); //오른텍스트 켜고
            
            if (PlayerPrefs.GetString("systemlanguage") == "korean")
            {
                re.GetComponent<Text>().text = "  누르고 있는 동안\n  오른쪽으로\n  이동합니다";
            }
        }

    }

    public void reoff() //right off
    {
        re.SetActive(false);
        // Moves the tutorial to its last step, 2, so neither this branch nor the one in
        // moexpbtnoff runs again.
        if (s0objchk.OC == 1)
        {
            ue.SetActive(true);
            if (PlayerPrefs.GetString("systemlanguage") == "korean")
            {
                ue.GetComponent<Text>().text = "      누르고 있는\n      동안 위로\n      이동합니다";
            }
            s0objchk.OC = 2;
        }
    }

    public void ueoff()
    {
        ue.SetActive(false);
    }

    public void directgo() //goal direct move
    {
        iTween.MoveTo(mc, iTween.Hash(
              "position", op4,
              "time", 2.0f,
              "delay", 0.5f,
              "easeType", iTween.EaseType.easeInOutQuart
                    ));
    }
    public void restart()
    {
        SceneManager.LoadScene("s0");
    }
    public void lobby()
    {
        SceneManager.LoadScene("s0lobby");
    }

    public void s1go()
    {
        SceneManager.LoadScene("s1");
    }



}
