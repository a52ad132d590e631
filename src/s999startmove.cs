/*
 * Rocks "boat" to 10 degrees about x and back repeatedly, then hides it after 10 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class s999startmove : MonoBehaviour
{
    private GameObject boat;
    // Start is called before the first frame update
    void Start()
    {
        boat = GameObject.Find("boat");
        iTween.RotateTo(boat, iTween.Hash("x", 10f, "time", 1.5f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
        StartCoroutine(waterwave());
    }
    IEnumerator waterwave()
    {
        // WaitForSeconds counts scaled time, so slowing or pausing the game through timeScale also
        // delays the hide.
        yield return new WaitForSeconds(10f);
        boat.SetActive(false);
    }
}
