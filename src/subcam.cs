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
    /// Each call restarts the coroutine, so the view stays 2.8 seconds after the latest call.
    /// </summary>
    public void secondcamcon()
    {
        StopAllCoroutines();
        StartCoroutine(subcamcon());
    }
    IEnumerator subcamcon()
    {
        sv.SetActive(true);
        yield return new WaitForSeconds(2.8f);
        sv.SetActive(false);
    }
}
