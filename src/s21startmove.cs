/*
 * Animates the opening. ttr travels to z 800 over 35 s, while ewt bobs between y -33 and -35 in
 * four back-to-back 2 s moves (delays 0, 2, 4 and 6, ending at 8 s). ttrremove waits the same 35
 * s, then hides ttr and pts once ttr's move has finished.
 */
using UnityEngine;
using System.Collections;

public class s21startmove : MonoBehaviour {


	GameObject ttr;
	GameObject ewt;
	GameObject pts;

	// Use this for initialization
	void Start () {
		ttr = GameObject.Find ("ttr");
		ewt = GameObject.Find ("ewt");
		pts = GameObject.Find ("pts");
		iTween.MoveTo (ttr, iTween.Hash ("z", 800, "time", 35f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (ewt, iTween.Hash ("y", -33, "time", 2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (ewt, iTween.Hash ("y", -35, "time", 2f, "delay", 2f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (ewt, iTween.Hash ("y", -33, "time", 2f, "delay", 4f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (ewt, iTween.Hash ("y", -35, "time", 2f, "delay", 6f, "easeType", iTween.EaseType.linear));
		StartCoroutine (ttrremove ());
	}
	IEnumerator ttrremove(){
		yield return new WaitForSeconds (35);
		ttr.SetActive (false);
		pts.SetActive (false);
	}
}
