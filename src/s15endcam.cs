/*
 * Plays a scripted ending by scheduling iTween animations from Start and one coroutine, with no
 * per-frame logic. The camera, a jet and a looping figure start at once. After 5 seconds, ending
 * sends six vehicles off with staggered delays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class s15endcam : MonoBehaviour {

	private GameObject jet;
	private GameObject m3a2;
	private GameObject car1;
	private GameObject car2;
	private GameObject car3;
	private GameObject car4;
	private GameObject car5;
	private GameObject car6;
	private GameObject cam;

	/// <summary>
	/// MoveTo targets: op and op2 are the two camera stops, and op3 is the shared destination of
	/// car1 to car4.
	/// </summary>
	Vector3 op = new Vector3 (0, 10.0f, -20f);
	Vector3 op2 = new Vector3 (0, 15f, 50f);
	Vector3 op3 = new Vector3 (0, 2f, 600);

	// Use this for initialization
	void Start () {
		cam = GameObject.Find ("MainCamera");

		jet = GameObject.Find ("Jet01");
		m3a2 = GameObject.Find ("man3a2");
		car1 = GameObject.Find ("sign0");
		car2 = GameObject.Find ("bt0");
		car3 = GameObject.Find ("yt0");
		car4 = GameObject.Find ("whitecar");
		car5 = GameObject.Find ("orangecar");
		car6 = GameObject.Find ("brownsuv");
		iTween.RotateTo (m3a2, iTween.Hash (
			"y", -100f,"time",0.6f,"delay",0f,
			"easeType",iTween.EaseType.linear,
			"looptype",iTween.LoopType.pingPong));
		iTween.MoveTo (jet, iTween.Hash (
			"x", 300f, "time", 15f, "delay", 1.5f,
			"easeType", iTween.EaseType.linear
		));
		iTween.MoveTo (cam, iTween.Hash (
			"position", op,"time",3f, "delay",1f,
			"easeType", iTween.EaseType.easeInOutQuad));
		// Starts at 4.5 s, half a second after the first camera move ends at 4 s, so the two
		// tweens do not overlap.
		iTween.MoveTo (cam, iTween.Hash (
			"position", op2,"time",5f, "delay",4.5f,
			"easeType", iTween.EaseType.easeInOutQuad));
		StartCoroutine (ending ());
	}
	IEnumerator ending(){
		yield return new WaitForSeconds (5f);

		// Delays count from the 5 second wait. car1 to car4 start at 8, 8.7, 9.2 and 9.7 s, and
		// their longer durations make them arrive at 28, 30.7, 33.2 and 35.7 s.
		iTween.MoveTo (car1 , iTween.Hash (
			"position",op3 , "time", 20f, "delay", 3f,
			"easeType" , iTween.EaseType.easeInOutQuad));
		iTween.MoveTo (car2 , iTween.Hash (
			"position",op3 , "time", 22f, "delay", 3.7f,
			"easeType" , iTween.EaseType.linear));
		iTween.MoveTo (car3 , iTween.Hash (
			"position",op3 , "time", 24f, "delay", 4.2f,
			"easeType" , iTween.EaseType.linear));
		iTween.MoveTo (car4 , iTween.Hash (
			"position",op3 , "time", 26f, "delay", 4.7f,
			"easeType" , iTween.EaseType.linear));
		iTween.MoveTo (car5 , iTween.Hash (
			"z", -100f , "time", 10f, "delay", 2.5f,
			"easeType" , iTween.EaseType.easeInOutQuad));
		iTween.MoveTo (car6 , iTween.Hash (
			"z", -100f , "time", 10f, "delay", 3f,
			"easeType" , iTween.EaseType.easeInOutQuad));
	}
}
