/*
 * Sets up the opening camera moves on MainCamera. It turns to (10, 30, 0) from 1 to 3 s. From 4 to
 * 7 s it moves to (0, 6.5, -8), while turning back to (10, 0, 0) from 4 to 6 s, a second before
 * the move ends.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI;
public class s26startcam : MonoBehaviour {
    private GameObject cam;
    Vector3 op = new Vector3(0, 6.5f, -8);
    Vector3 op1 = new Vector3(10, 30, 0);
    Vector3 op2 = new Vector3(10, 0, 0);
    void Start() {
        cam = GameObject.Find("MainCamera");
        iTween.MoveTo(cam, iTween.Hash("position", op, "time", 3, "delay", 4f, "easeType", iTween.EaseType.easeInOutQuad));
        iTween.RotateTo(cam, iTween.Hash("rotation", op1, "time", 2, "delay", 1f, "easeType", iTween.EaseType.easeInOutQuad));
        iTween.RotateTo(cam, iTween.Hash("rotation", op2, "time", 2, "delay", 4f, "easeType", iTween.EaseType.easeInOutQuad));
    }
}
