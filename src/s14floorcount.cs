/*
 * Runs a countdown on this object's Text: after each 0.3 s wait it shows 5, 4, 3, 2 and then 1,
 * writes 1 again after 0.4 s, and switches to B1 half a second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class s14floorcount : MonoBehaviour {
    private Text text;
    void Start() {
        text = GetComponent<Text>();
        StartCoroutine(fcstart());
    }
    IEnumerator fcstart() {
        int count = 5;
        while (count >= 1) {
            yield return new WaitForSeconds(0.3f);
            text.text = string.Empty + count;
            count--;
        }
        yield return new WaitForSeconds(0.4f);
        text.text = "1";
        yield return new WaitForSeconds(0.5f);
        text.text = "B1";
    }
}
