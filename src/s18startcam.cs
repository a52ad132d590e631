/*
 * Scripts the opening camera flight of the object named MainCamera using delayed iTween calls.
 * Position tweens run from 2 to 10 s (to z -30) and from 10 to 13 s (to op). Rotation tweens turn
 * y to -30 at 5–7 s and to 40 at 7–10 s, then turn to op6 at 14–15.5 s.
 */
using UnityEngine;

public class s18startcam : MonoBehaviour {
	GameObject cam;
	Vector3 op = new Vector3(0,6.5f,-8);
	Vector3 op6 = new Vector3 (10, 0, 0);

	// Use this for initialization
	void Start () {
		cam = GameObject.Find ("MainCamera");
		iTween.MoveTo (cam, iTween.Hash ("z", -30f, "time", 8f, "delay", 2, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.MoveTo (cam, iTween.Hash ("position", op, "time", 3f, "delay", 10, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (cam, iTween.Hash ("y", -30f, "time", 2f, "delay", 5, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (cam, iTween.Hash ("y", 40f, "time", 3f, "delay", 7, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (cam, iTween.Hash ("rotation", op6, "time", 1.5f, "delay", 14, "easeType", iTween.EaseType.easeInOutQuad));
	}
	
}
