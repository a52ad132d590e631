/*
 * Scripts an ending scene with iTween. The camera follows path2, two cars pull up, and spot steps
 * down while two effects run. The cars then drive off and a jet follows jetpath. Delays count from
 * Start or from the coroutine's resume points.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class s20endmove : MonoBehaviour
{
    GameObject a1;
    GameObject a2;
    GameObject spot;
    GameObject jet;
    GameObject cam;

    GameObject fx1;
    GameObject fx2;

    private Vector3 sp1 = new Vector3(7.3f, -0.5f, 43.3f);
    private Vector3 sp2 = new Vector3(38.0f, -0.5f, 55.0f);
    private Vector3 op1 = new Vector3(-402.0f, 0.0f, 850.0f);
    private Vector3 op2 = new Vector3(-375.0f, 0.0f, 864.0f);
    // Start is called before the first frame update
    void Start()
    {
        a1 = GameObject.Find("car10");
        a2 = GameObject.Find("car20");
        spot = GameObject.Find("spot");
        jet = GameObject.Find("fighterjet");
        cam = GameObject.Find("MainCamera");
        fx1 = GameObject.Find("ffx1");
        fx2 = GameObject.Find("ffx2");

        // Find only returns active objects, so ffx1 and ffx2 must be active at load and are hidden
        // after the lookup.
        fx1.SetActive(false);
        fx2.SetActive(false);

        iTween.MoveTo(cam, iTween.Hash("path", iTweenPath.GetPath("path2"), "delay", 0.5f, "time", 4, "easetype", iTween.EaseType.easeInOutQuad));
        iTween.RotateTo(cam, iTween.Hash("y", 0, "delay", 0.5, "time", 4, "easetype", iTween.EaseType.easeInOutQuad));

        // The cars arrive at 5.0 s (3.0 + 2.0) and leave at 7.7 s.
        iTween.MoveTo(a1, iTween.Hash("position", sp1, "time", 2.0f, "delay", 3.0f, "easeType", iTween.EaseType.easeOutQuad));
        iTween.MoveTo(a1, iTween.Hash("position", op1, "time", 5.5f, "delay", 7.7f, "easeType", iTween.EaseType.easeInOutQuad));

        iTween.MoveTo(a2, iTween.Hash("position", sp2, "time", 2.0f, "delay", 3.0f, "easeType", iTween.EaseType.easeOutQuad));
        iTween.MoveTo(a2, iTween.Hash("position", op2, "time", 6.0f, "delay", 7.7f, "easeType", iTween.EaseType.easeInOutQuad));

        StartCoroutine(signalcon());
    }
    IEnumerator signalcon()
    {
        yield return new WaitForSeconds(4.2f);
        // From the 4.2 s resume point, spot steps to y 7.7, 5.9 and 4.2 at 4.2, 5.7 and 7.2 s,
        // then jumps to 10 at 9.2 s.
        iTween.MoveTo(spot, iTween.Hash("y", 7.7f, "time", 0.1f, "delay", 0.0f, "easeType", iTween.EaseType.easeOutQuad));
        iTween.MoveTo(spot, iTween.Hash("y", 5.9, "time", 0.1f, "delay", 1.5f, "easeType", iTween.EaseType.easeOutQuad));
        iTween.MoveTo(spot, iTween.Hash("y", 4.2, "time", 0.1f, "delay", 3.0f, "easeType", iTween.EaseType.easeOutQuad));
        iTween.MoveTo(spot, iTween.Hash("y", 10, "time", 0.01f, "delay", 5.0f, "easeType", iTween.EaseType.easeOutQuad));
        fx1.SetActive(true);
        fx2.SetActive(true);
        yield return new WaitForSeconds(3.5f);
        // This runs at 7.7 s as the cars leave. The jet starts its 6 s path at 8.7 s, pitches at
        // 9.7 s and rolls at 10.7 s, while the effects switch off now.
        iTween.MoveTo(jet, iTween.Hash("path", iTweenPath.GetPath("jetpath"), "delay", 1.0f, "time", 6, "easetype", iTween.EaseType.easeOutQuad));
        iTween.RotateTo(jet, iTween.Hash("x", -20, "delay", 2.0f, "time", 1, "easetype", iTween.EaseType.easeOutQuad));
        iTween.RotateTo(jet, iTween.Hash("z", 30, "delay", 3.0f, "time", 1, "easetype", iTween.EaseType.easeOutQuad));

        fx1.SetActive(false);
        fx2.SetActive(false);
    }
}
