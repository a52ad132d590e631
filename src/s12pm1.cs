/*
 * Five seconds after Start, turns this object to y = 220 in 0.5 s, then from 5.8 s turns it to y =
 * 355 over one second.
 */
using UnityEngine;

public class s12pm1 : MonoBehaviour {


	 
	// Use this for initialization
	void Start () {

		iTween.RotateTo(gameObject, iTween.Hash("y", 220f, "time", 0.5f, "delay", 5f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(gameObject, iTween.Hash("y", 355f, "time", 1f, "delay", 5.8f, "easeType", iTween.EaseType.linear));
		
	}
	
	
}
