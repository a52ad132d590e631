/*
 * Shows the static catch count ZT on this Text and rewrites it every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;
public class s0pointmgr : MonoBehaviour //갯수 표시
{
    public static int ZT; //고른 갯수
    Text text;
    void Awake()
    {
        text = GetComponent<Text>();
        // The reset sits in Awake, ahead of the trigger callbacks that raise ZT.
        ZT = 0;

    }
    void Update()
    {
        text.text = string.Empty + ZT;
    }
}
