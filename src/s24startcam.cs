/*
 * After a 3 s delay, moves MainCamera linearly to (0, 6, -8) over 6 s while tilting it to (5, 0,
 * 0) over 5 s, so the turn ends a second before the move.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI;
public class s24startcam : MonoBehaviour {
    private GameObject cam;
    Vector3 op = new Vector3(0, 6, -8);
    Vector3 op2 = new Vector3(5, 0, 0);
    void Start() {
        cam = GameObject.Find("MainCamera");
        iTween.MoveTo(cam, iTween.Hash("position", op, "time", 6f, "delay", 3f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(cam, iTween.Hash("rotation", op2, "time", 5f, "delay", 3f, "easeType", iTween.EaseType.linear));
    }
}
