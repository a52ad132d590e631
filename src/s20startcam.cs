/*
 * Plays the stage's opening camera move. MainCamera glides linearly to op0 over 6 s, then follows
 * the iTweenPath named path1 for 5 s while turning to rotation (10, 0, 0).
 */
using UnityEngine;

public class s20startcam : MonoBehaviour {

  Vector3 op0 = new Vector3(130f, 6f, 57f);
  Vector3 op1 = new Vector3(10f, 0f, 0f);

  GameObject cam;

	void Start () {
    cam = GameObject.Find ("MainCamera");

    iTween.MoveTo(cam, iTween.Hash(
      "position", op0, "time", 6.0f, "delay", 0f,
      "easeType",iTween.EaseType.linear));

    iTween.MoveTo(cam, iTween.Hash(
      "path", iTweenPath.GetPath("path1"), "delay", 6.0f,
      "time", 5, "easetype", iTween.EaseType.easeInOutQuad));

    iTween.RotateTo(cam, iTween.Hash (
      "rotation", op1, "delay", 6.0f,
      "time", 5, "easetype", iTween.EaseType.easeInOutQuad));
  }
}
