/*
 * Shows the static LT counter on the attached Text every frame, and LT is reset to 0 whenever an
 * instance wakes.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class lefttimes : MonoBehaviour
{

    public static int LT;

    private Text text;

    private void Awake()
    {
        text = GetComponent<Text>();
        LT = 0;
    }

    private void Update()
    {
        text.text = string.Empty + LT;
    }



}
