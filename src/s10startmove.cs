using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// Runs after the other scripts' Start, so s10objchk finds items2 before it is hidden.
[DefaultExecutionOrder(100)]
public class s10startmove : MonoBehaviour {

	private GameObject item2;
	private GameObject man1;
	private GameObject man2;

	private GameObject man3;
	private GameObject man4;

	// Use this for initialization
	void Start () {
		item2 = GameObject.Find ("items2");

		man1 = GameObject.Find ("hbman2");
		man2 = GameObject.Find ("hbman");

		man3 = GameObject.Find ("pbman");
		man4 = GameObject.Find ("pbman2");

		// Hidden at start; s10objchk shows items2 again when the goal is reached.
		item2.SetActive (false);

		iTween.RotateTo (man1, iTween.Hash (
			"y", 0f,
			"time", 3f,
			"delay", 0.4f,
			"easeType", iTween.EaseType.linear));
		
		StartCoroutine(byeobj());
	}

	/// <summary>
	/// After 15 s the four figures are turned off, well after the 3.4 s turn of man1 has finished.
	/// </summary>
	IEnumerator byeobj(){
		yield return new WaitForSeconds (15f);
		man1.SetActive (false);
		man2.SetActive (false);
		man3.SetActive (false);
		man4.SetActive (false);
	}
}
