/*
 * Holds the shared money balance store. It sets it to 30000 each time Start runs, shows it on this
 * Text and copies it to the store pref every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;
public class s0scoremgr : MonoBehaviour   //ScoreTextManager
{

    public static int store;
    Text text;

    void Start()
    {
        text = GetComponent<Text>();
        store = 30000;
    }

    void Update()
    {
        text.text = " " + store;

       
        // SetInt only stages the value; it reaches disk on PlayerPrefs.Save or a normal quit.
        PlayerPrefs.SetInt("store", store);
    }
    

}
