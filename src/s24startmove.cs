/*
 * Starts two ping-pong iTween loops: p1 bobs between its starting height and y 4.5, 1.5 s each
 * way, and p2a1 rocks to -20 degrees about x and back, 1.6 s each way.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI;
public class s24startmove : MonoBehaviour {
    private GameObject p1;
    private GameObject p2a1;
    void Start() {
        p1 = GameObject.Find("p1");
        p2a1 = GameObject.Find("p2a1");
        iTween.MoveTo(p1, iTween.Hash("y", 4.5f, "time", 1.5f, "delay", 0.1f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
        iTween.RotateTo(p2a1, iTween.Hash("x", -20f, "time", 1.6f, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
    }
}
