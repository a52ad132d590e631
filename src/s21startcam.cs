/*
 * Runs a timed camera intro on the object found as MainCamera, with all tweens queued at once in
 * Start and separated by delays. The move to op (1–5 s) hands over to op2 (5–10 s), and the
 * rotation to op6 (2–8 s) hands over to op7 (8–11 s).
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class s21startcam : MonoBehaviour {

	Vector3 op = new Vector3(20, 20, -98);
	Vector3 op2 = new Vector3 (0, 6.5f,-8);
	Vector3 op6 = new Vector3 (10, -10,0);
	Vector3 op7 = new Vector3(12,5,0);
	GameObject cam;
	// Use this for initialization
	public void Start () {
		cam = GameObject.Find ("MainCamera");
		iTween.MoveTo(cam,iTween.Hash("position",op,"time",4f, "delay", 1f,"easeType",iTween.EaseType.easeOutQuad));
		iTween.MoveTo (cam, iTween.Hash ("position", op2, "time", 5f, "delay", 5f, "easeType", iTween.EaseType.easeOutQuad));
		iTween.RotateTo (cam, iTween.Hash ("rotation", op6, "time", 6f, "delay", 2f, "easeType", iTween.EaseType.easeOutCubic));
		iTween.RotateTo (cam, iTween.Hash ("rotation", op7, "time", 3f, "delay", 8f, "easeType", iTween.EaseType.linear));
		StartCoroutine (wave ());
	}
	IEnumerator wave()
	{
		// 11 s is when the op7 rotation ends (delay 8 + time 3), so the endless x-rocking to 9 and
		// back starts after the scripted turns.
		yield return new WaitForSeconds (11);
		iTween.RotateTo (cam, iTween.Hash ("x", 9, "time", 2f, "delay", 0f,  "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}

	
}
