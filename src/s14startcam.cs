/*
 * Schedules a timed camera sequence on MainCamera entirely from Start, using iTween delays instead
 * of coroutines. Three linear 3 s moves begin at 5, 8 and 11 s, so each starts as the previous one
 * ends. Five rotations begin at 6, 7.5, 10, 12 and 14 s, between 1 and 2 s long. Alongside them,
 * swb starts a ping-pong rotation loop.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI;
public class s14startcam : MonoBehaviour {
    private GameObject cam;
    private GameObject swb;
    Vector3 op = new Vector3(3, 30, -76);
    Vector3 op2 = new Vector3(3, 9, -33);
    Vector3 op3 = new Vector3(0, 7, -8);
    Vector3 op6 = new Vector3(10, 340, 0);
    Vector3 op7 = new Vector3(20, 30, 0);
    Vector3 op8 = new Vector3(0, 0, 0);
    Vector3 op9 = new Vector3(0, -30, 0);
    Vector3 op10 = new Vector3(5, 0, 0);
    Vector3 op11 = new Vector3(3, 215, 0);
    public void Start() {
        cam = GameObject.Find("MainCamera");
        swb = GameObject.Find("swb");
        // swb rocks between its starting rotation and op11, taking 0.25 s each way.
        iTween.RotateTo(swb, iTween.Hash("rotation", op11, "time", 0.25f, "delay", 0f, "easeType", iTween.EaseType.easeOutCubic, "looptype", iTween.LoopType.pingPong));
        iTween.MoveTo(cam, iTween.Hash("position", op, "time", 3f, "delay", 5f, "easeType", iTween.EaseType.linear));
        iTween.MoveTo(cam, iTween.Hash("position", op2, "time", 3f, "delay", 8f, "easeType", iTween.EaseType.linear));
        iTween.MoveTo(cam, iTween.Hash("position", op3, "time", 3f, "delay", 11f, "easeType", iTween.EaseType.linear));
        // The rotations never overlap one another: for example this one runs from 6 to 7.5 s, and
        // the next starts at exactly 7.5 s; the last one ends at 15 s.
        iTween.RotateTo(cam, iTween.Hash("rotation", op6, "time", 1.5f, "delay", 6f, "easeType", iTween.EaseType.easeOutCubic));
        iTween.RotateTo(cam, iTween.Hash("rotation", op7, "time", 2f, "delay", 7.5f, "easeType", iTween.EaseType.easeOutCubic));
        iTween.RotateTo(cam, iTween.Hash("rotation", op8, "time", 2f, "delay", 10f, "easeType", iTween.EaseType.easeOutCubic));
        iTween.RotateTo(cam, iTween.Hash("rotation", op9, "time", 1.5f, "delay", 12f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("rotation", op10, "time", 1f, "delay", 14f, "easeType", iTween.EaseType.linear));
    }
}
