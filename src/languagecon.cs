/*
 * Replaces UI label texts with Korean strings when the saved "systemlanguage" preference is
 * "korean" and otherwise leaves them as they are. Each public method covers one screen's labels
 * and finds them by name at call time, so it must run while those objects are active, because
 * GameObject.Find skips inactive ones. The fields are reassigned on every call and hold whatever
 * was found most recently.
 */
using UnityEngine;
using UnityEngine.UI;

public class languagecon : MonoBehaviour
{
    private GameObject ta;
    private GameObject tb;
    private GameObject tc;
    private GameObject td;
    private GameObject te;
    private GameObject tf;
    private GameObject tg;

    private GameObject ta2;
    private GameObject tb2;
    private GameObject tc2;
    private GameObject td2;
    private GameObject te2;
    private GameObject tf2;

    private GameObject restart;
    private GameObject lobby;
    private GameObject pointshop;
    private GameObject ac;
    private GameObject nb;
    private GameObject exit;

    private void Start()
    {

    }

    /// <summary>
    /// Looks up all thirteen shop labels before checking the language, so a label that is not found
    /// only fails when the Korean branch calls GetComponent on it.
    /// </summary>
    public void shop()
    {

        ta = GameObject.Find("ta");
        tb = GameObject.Find("tb");
        tc = GameObject.Find("tc");
        td = GameObject.Find("td");
        te = GameObject.Find("te");
        tf = GameObject.Find("tf");
        tg = GameObject.Find("tg");

        ta2 = GameObject.Find("ta2");
        tb2 = GameObject.Find("tb2");
        tc2 = GameObject.Find("tc2");
        td2 = GameObject.Find("td2");
        te2 = GameObject.Find("te2");
        tf2 = GameObject.Find("tf2");

        // Compares exactly with the lowercase value that lobbymanager.Start writes; any other
        // value, or an unset key, leaves the texts unchanged.
        if (PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            ta.GetComponent<Text>().text = "1000원";
            tb.GetComponent<Text>().text = "1000원";
            tc.GetComponent<Text>().text = "5000원";
            td.GetComponent<Text>().text = "5000원";
            te.GetComponent<Text>().text = "10000원";
            tf.GetComponent<Text>().text = "10000원";
            tg.GetComponent<Text>().text = "닫  기";
            ta2.GetComponent<Text>().text = "3만 코인\n+\n광고제거";
            tb2.GetComponent<Text>().text = "5만 코인\n\n";
            tc2.GetComponent<Text>().text = "20만코인\n+\n광고제거";
            td2.GetComponent<Text>().text = "30만코인\n\n";
            te2.GetComponent<Text>().text = "50만코인\n+\n광고제거";
            tf2.GetComponent<Text>().text = "70만코인\n\n";
        }

    }

    /// <summary>
    /// Applies the same pattern to the in-game menu: the restart, lobby and pointshop labels.
    /// </summary>
    public void menu()
    {
        restart = GameObject.Find("restart");
        lobby = GameObject.Find("lobby");
        pointshop = GameObject.Find("pointshop");

        if (PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            restart.GetComponent<Text>().text = "재시작";
            lobby.GetComponent<Text>().text = "대기실";
            pointshop.GetComponent<Text>().text = "상  점";
        }
    }

    /// <summary>
    /// The lobby menu variant sets only the exit and pointshop labels.
    /// </summary>
    public void lobbymenu()
    {
        exit = GameObject.Find("exit");
        pointshop = GameObject.Find("pointshop");

        if (PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            exit.GetComponent<Text>().text = "나가기";
            pointshop.GetComponent<Text>().text = "상  점";
        }
    }

    /// <summary>
    /// The s0 variant sets only the restart and lobby labels.
    /// </summary>
    public void s0menu()
    {
        restart = GameObject.Find("restart");
        lobby = GameObject.Find("lobby");


        if (PlayerPrefs.GetString("systemlanguage") == "korean")
        {
            restart.GetComponent<Text>().text = "재시작";
            lobby.GetComponent<Text>().text = "대기실";

        }
    }





}
