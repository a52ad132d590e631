/*
 * Runs a fixed opening camera move on MainCamera, scheduled at once in Start: a 3 s slide to op,
 * turns to y 50 and then y -60, and from 9.5 s a slide to op2 with a tilt to 10° on x.
 */
using UnityEngine;

public class s23startcam : MonoBehaviour {
	
	GameObject cam;

	Vector3 op = new Vector3(0, 7, -32);
	Vector3 op2 = new Vector3(0, 6.5f, -8);
	Vector3 op3 = new Vector3(10, 0, 0);

	void Start () {
		cam = GameObject.Find ("MainCamera");

		iTween.MoveTo(cam, iTween.Hash(
			"position", op, "time", 3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(cam, iTween.Hash("y", 50f, "time", 3.5f, "delay", 1f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(cam, iTween.Hash("y", -60f, "time", 2f, "delay", 6f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.MoveTo(cam, iTween.Hash(
			"position", op2, "time", 3f, "delay", 9.5f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(cam, iTween.Hash("rotation", op3, "time", 2.0f, "delay", 9.5f, 
		                                  "easeType", iTween.EaseType.linear));
	}
}
