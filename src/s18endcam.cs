/*
 * Moves and turns the object named MainCamera with iTween when Start runs. A quick turn to (0, 30,
 * 0) runs from 0.5 s to 2.5 s. From 4 s the camera moves to (55, 15, 15) over 8 s and turns to
 * (10, -40, 0) over 5 s, so the two rotations never overlap.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class s18endcam : MonoBehaviour {

	GameObject cam;
	Vector3 op = new Vector3(55,15,15);
	Vector3 op6 = new Vector3(0,30,0);
	Vector3 op7 = new Vector3(10,-40,0);

	public void Start () {
		cam = GameObject.Find ("MainCamera");
		iTween.MoveTo (cam, iTween.Hash ("position", op, "time", 8f, "delay", 4f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (cam, iTween.Hash ("rotation", op6, "time", 2f, "delay", .5f, "easeType", iTween.EaseType.easeOutCubic));
		iTween.RotateTo (cam, iTween.Hash ("rotation", op7, "time", 5f, "delay", 4f, "easeType", iTween.EaseType.easeInOutQuad));
		StartCoroutine (breaking());
	}

	IEnumerator breaking(){
		yield return new WaitForSeconds (1f);
	}
}
