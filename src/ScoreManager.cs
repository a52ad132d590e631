/*
 * Keeps the static score shared by other scripts: it is loaded from PlayerPrefs on wake, and every
 * frame it is shown on the attached Text and written back.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{

    public static int score;

    private Text text;

    private void Awake()
    {
        text = GetComponent<Text>();
        score = PlayerPrefs.GetInt("score");
    }

    private void Update()
    {
        text.text = " " + score;
        PlayerPrefs.SetInt("score", score);
        PlayerPrefs.Save();



    }



}
