/*
 * Four seconds after Start, slides x1 and x2 in opposite directions along their local x axes, 0.2
 * units every 0.06 s for 30 steps, so each moves 6 units over at least 1.8 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI;
public class s14eleveopen : MonoBehaviour {
    private GameObject x1;
    private GameObject x2;
    void Start() {
        x1 = GameObject.Find("x1");
        x2 = GameObject.Find("x2");
        StartCoroutine(xopen());
    }
    IEnumerator xopen() {
        yield return new WaitForSeconds(4f);
        int count = 0;
        while (count < 30) {
            x1.transform.Translate(0.2f, 0f, 0f);
            x2.transform.Translate(-0.2f, 0f, 0f);
            yield return new WaitForSeconds(0.06f);
            count++;
        }
    }
}
