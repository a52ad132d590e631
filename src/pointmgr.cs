/*
 * Loads the static PT from PlayerPrefs on wake, and every frame shows it on the attached Text and
 * saves it back under "PT".
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class pointmgr : MonoBehaviour
{
    public static int PT;

    private Text text;

    private void Awake()
    {
        text = GetComponent<Text>();
        PT = PlayerPrefs.GetInt("PT");
    }

    private void Update()
    {
        text.text = string.Empty + PT;
        PlayerPrefs.SetInt("PT", PT);
        PlayerPrefs.Save();


    }



}
