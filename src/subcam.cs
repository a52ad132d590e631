using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class subcam : MonoBehaviour
{
    private GameObject sv;
    // Start is called before the first frame update
    public void Start()
    {
        sv = GameObject.Find("subview");
        // Hidden at start so it only appears when secondcamcon is called.
        sv.SetActive(false);
    }

    /// <summary>
    /// Each call starts its own coroutine; an earlier one still running can hide the view before
    /// the later 2.8 seconds are up.
    /// </summary>
    public void secondcamcon()
    {
        StartCoroutine(subcamcon());
    }
    IEnumerator subcamcon()
    {
        sv.SetActive(true);
        yield return new WaitForSeconds(2.8f);
        sv.SetActive(false);
    }
}
