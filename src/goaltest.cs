/*
 * Plays a timed sequence on the object named srw2. It starts its Animator, turns it to y 180 after
 * 8 s, then switches gravity on and plays Salute, and it disables the Animator 2.7 s later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class goaltest : MonoBehaviour {

	GameObject srw;
	Rigidbody rgd;
	Animator anim;

	void Start(){
		srw = GameObject.Find ("srw2");
		// StartCoroutine runs srwmove only up to its first wait, so rgd and anim, which are
		// assigned below, are set well before the coroutine reads them 8 s later.
		StartCoroutine (srwmove ());
		rgd = srw.GetComponent<Rigidbody> ();
		anim = srw.GetComponent<Animator> ();
	}

	IEnumerator srwmove(){
		srw.GetComponent<Animator> ().enabled = true;

		yield return new WaitForSeconds (8);

		iTween.RotateTo (srw,iTween.Hash ("y",180f, "time", 0.5f,"delay",0,"easeType",iTween.EaseType .easeInOutQuad));

		yield return new WaitForSeconds (0.2f);

		rgd.useGravity = true;

		anim.Play ("Salute", -1, 0f);

		yield return new WaitForSeconds (2.7f);
		srw.GetComponent<Animator> ().enabled = false;
	}
}
