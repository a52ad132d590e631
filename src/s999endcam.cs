/*
 * Scripts an ending sequence of about 108 s. Start queues every camera and unity tween with delays
 * counted from scene start, and delnewworld waits on the same clock to hide newworld and start a
 * bounce. Because every delay is absolute, changing one step's delay or time means rechecking the
 * steps after it.
 */
using UnityEngine;
using System.Collections;

public class s999endcam : MonoBehaviour {

  GameObject cam;
  GameObject newworld;
  GameObject unity;
  Vector3 op = new Vector3(-50f, 10f, 0f);
  Vector3 op2 = new Vector3(-50f, 7f, 75f);
  Vector3 op3 = new Vector3(-67f, 7f, 95f);
  Vector3 op4 = new Vector3(-53.5f, 2f, 110.5f);
  Vector3 op5 = new Vector3(3000f, 1200f, 4000f);
  Vector3 op6 = new Vector3(-25f, 20f, 0f);
  Vector3 op7 = new Vector3(10f, -190f, 0f);
  Vector3 op10 = new Vector3(2969f, 1187f, 3883f);
  Vector3 op11 = new Vector3(10f, 10f, 10f);
  Vector3 op12 = new Vector3(-12f, 164f, 19f);

	void Start () {
    cam = GameObject.Find ("MainCamera");
    newworld = GameObject.Find ("newworld");
    unity = GameObject.Find ("unity");

    StartCoroutine (delnewworld ());

    // Timeline: move to op from 3 to 14 s, pitch to 25 from 14 to 17 s, then move to op2 from 16
    // to 36 s. The camera stays still until 55 s.
    iTween.MoveTo(cam, iTween.Hash(
      "position", op, "delay", 3, "time", 11.0f,
      "easeType",iTween.EaseType.easeInOutSine));

    iTween.MoveTo(cam, iTween.Hash(
      "position", op2, "delay", 16, "time", 20.0f,
      "easeType",iTween.EaseType.easeInOutSine));
    iTween.RotateTo(cam, iTween.Hash(
      "x", 25, "delay", 14, "time", 3.0f,
      "easeType",iTween.EaseType.easeInOutSine));

    iTween.MoveTo(cam, iTween.Hash(
      "position", op3, "delay", 55.0f, "time", 6.0f,
      "easeType",iTween.EaseType.easeInOutSine));
    iTween.RotateTo(cam, iTween.Hash(
      "y", 20, "delay", 55f, "time", 2.0f,
      "easeType",iTween.EaseType.easeInOutSine));
    // At 59.7 s, 2.7 s after the 55 s yaw ends, the rotation jumps to op6 in 0.3 s.
    iTween.RotateTo(cam, iTween.Hash(
      "rotation", op6, "delay", 59.7f, "time", 0.3,
      "easeType",iTween.EaseType.easeInOutSine));

    iTween.MoveTo(cam, iTween.Hash(
      "position", op4, "delay", 79, "time", 2.0f,
      "easeType",iTween.EaseType.easeInOutSine));
    iTween.RotateTo(cam, iTween.Hash(
      "rotation", op7, "delay", 79, "time", 1.5,
      "easeType",iTween.EaseType.easeInOutSine));

    iTween.MoveTo(cam, iTween.Hash(
      "x", -50.5, "delay", 81, "time", 3.0f,
      "easeType",iTween.EaseType.easeInOutSine));
    iTween.RotateTo(cam, iTween.Hash(
      "y", -165, "delay", 81, "time", 3.0f,
      "easeType",iTween.EaseType.easeInOutSine));

    // From 85 s the camera flies for 20 s to the far point op5. Near that point, unity is scaled
    // up and moved to op10 from 98 to 104 s, then turned to op12 from 103 to 106 s.
    iTween.MoveTo(cam, iTween.Hash(
      "position", op5, "delay", 85, "time", 20.0f,
      "easeType",iTween.EaseType.easeInOutSine));

    iTween.ScaleTo(unity, iTween.Hash(
      "scale", op11, "delay", 98, "time", 6.0f,
      "easeType",iTween.EaseType.easeInOutSine));
    iTween.MoveTo(unity, iTween.Hash(
      "position", op10, "delay", 98, "time", 6.0f,
      "easeType",iTween.EaseType.easeInOutSine));
    iTween.RotateTo(unity, iTween.Hash(
      "rotation", op12,"delay", 103, "time", 3.0f,
      "easeType",iTween.EaseType.easeInOutSine));

  }

  /// <summary>
  /// Hides newworld 101.5 s after Start. At 108.3 s, unity starts bouncing between its current y
  /// and 1200 every 0.219 s; pingPong repeats with no end.
  /// </summary>
  private IEnumerator delnewworld(){
    yield return new WaitForSeconds (101.5f);
    newworld.SetActive (false);
    yield return new WaitForSeconds (6.8f);
    iTween.MoveTo(unity, iTween.Hash(
      "y", 1200, "delay", 0, "time", 0.219,
      "easetype",iTween.EaseType.easeOutQuad, "looptype",iTween.LoopType.pingPong));
  }
}
