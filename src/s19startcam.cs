/*
 * Plays the opening flight of the MainCamera entirely from Start, using the delay on each iTween
 * to put the stages in order.
 */
using UnityEngine;

public class s19startcam : MonoBehaviour {

	GameObject cam;
	Vector3 op = new Vector3 (-15f, 8f, 62f);
	Vector3 op2 = new Vector3 (-60f, 18f, 93f);
	Vector3 op3 = new Vector3 (20f, 260f, 0f);
	Vector3 op4 = new Vector3 (-5f, 0f, 0f);

	// Use this for initialization
	void Start () {
		cam = GameObject.Find ("MainCamera");

		// Timeline in seconds: move to op over 0 to 4, with a turn to y 30 over 1.8 to 3; path1
		// over 5.5 to 13.5, with a turn to y 320 over 5.5 to 8; move to op2 and rotate to op3 over
		// 8 to 17; then path2 over 13 to 18, with rotation to op4 over 12 to 18.
		iTween.MoveTo(cam,iTween.Hash("position",op,"time",4,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(cam,iTween.Hash("y",30,"time",1.2,"delay",1.8,"easeType",iTween.EaseType.easeInOutQuad));

		iTween.MoveTo(cam,iTween.Hash("path",iTweenPath.GetPath("path1"),"delay",5.5,"time",8,"easetype",iTween.EaseType.easeOutExpo));
		iTween.RotateTo(cam,iTween.Hash("y",320,"time",2.5,"delay",5.5,"easeType",iTween.EaseType.easeOutCubic));

		iTween.MoveTo (cam,iTween.Hash ("position", op2, "time", 9, "delay", 8, "easeType", iTween.EaseType.easeOutCubic));
		iTween.RotateTo (cam, iTween.Hash ("rotation", op3, "time", 9, "delay", 8, "easeType", iTween.EaseType.easeOutCubic));

		iTween.MoveTo(cam,iTween.Hash("path",iTweenPath.GetPath("path2"),"delay",13,"time",5,"easetype",iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(cam,iTween.Hash("rotation",op4,"time",6,"delay",12,"easeType",iTween.EaseType.easeInOutQuad));
	}
}
