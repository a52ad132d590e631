/*
 * Flies this object to a fixed point and swaps it for the explode object just before arrival.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class s11planemove : MonoBehaviour
{
    GameObject exp;
    private Vector3 op = new Vector3(15, 30.0f, 85.0f);
    private Vector3 op2 = new Vector3(-20.0f, -104.0f, 20.0f);
    // Start is called before the first frame update
    public void Start()
    {
        exp = GameObject.Find("explode");
        // Find only returns active objects, so explode must be active at load and is hidden after
        // the lookup.
        exp.SetActive(false);
        iTween.MoveTo(gameObject, iTween.Hash("position", op, "time", 6.5f, "delay", 0.0f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(gameObject, iTween.Hash("rotation", op2, "time", 3.0f, "delay", 0.0f, "easeType", iTween.EaseType.linear));
        StartCoroutine(planecrash());
    }

    IEnumerator planecrash()
    {
        // 6.4 s is 0.1 s before the 6.5 s move ends.
        yield return new WaitForSeconds(6.4f);
        gameObject.SetActive(false);
        exp.SetActive(true);
    }
}
