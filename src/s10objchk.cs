/*
 * Tracks what this object's trigger touches in the stage and turns each pickup into score, sound
 * and UI feedback. Start looks up scene objects by name, hides the banners, then starts two
 * long-running polling coroutines. Pickups raise the static OC counter, which occount checks for
 * the all-clear bonus. Reaching the goal starts waterfall, enables s10ending and saves stage
 * progress. Score rises in small steps from coroutines that also pulse the score text's scale.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class s10objchk : MonoBehaviour {

	private GameObject eb;
	private GameObject nb;
	private GameObject ub;
	private GameObject goal;
	private GameObject ss;
	private GameObject item2;
	private GameObject s10;
	private GameObject st1;
	private GameObject pts;

	public AudioSource mysound;
	public AudioClip dmb;
	public AudioClip cash;
	public AudioClip s4water;
	public AudioClip cash2;
	public AudioClip acs;
	public AudioClip acs2;

	public AudioClip s10end;
	public AudioClip f1;
	public AudioClip f2;
	public AudioClip f3;

	public AudioClip bg;
	private GameObject ic;
	private GameObject ac;

	/// <summary>
	/// Pickups since the last all-clear; items tagged 1f, 2f, 3f and hint add to it. It is static,
	/// so all instances share it, and Start resets it.
	/// </summary>
	static int OC;

	private GameObject move;

	// Use this for initialization
	void Start () {
		mysound = GetComponent<AudioSource>();
		s10 = GameObject.Find ("s10");
		eb = GameObject.Find ("eb");
		nb = GameObject.Find ("nb");
		ub = GameObject.Find ("ub");
		goal = GameObject.FindWithTag ("goal");
		ss = GameObject.Find ("signstop");
		item2 = GameObject.Find ("items2");
		st1 = GameObject.Find ("scoretext");
		pts = GameObject.Find ("pts");

		mysound = GetComponent<AudioSource> ();
		mysound.PlayOneShot (bg);

		ac = GameObject.Find ("ac");
		ic = GameObject.Find ("ic");

		move = GameObject.Find ("move");

		// Each object hidden below was found by name above while still active, because
		// GameObject.Find returns only active objects.
		OC = 0;
		eb.SetActive (false);
		ic.SetActive (false);
		ac.SetActive (false);

		StartCoroutine (occount ());
		StartCoroutine (iccount ());
		ub.SetActive (false);
		nb.SetActive (false);

		pts.SetActive (false);
	}

	/// <summary>
	/// Stops the shared source first so dmb does not play over bg or other clips.
	/// </summary>
	public void dmbplay(){
		mysound.Stop ();
		mysound.PlayOneShot (dmb);
	}

	void OnTriggerEnter (Collider col){
		// Each pickup moves to the same fixed position and starts a score coroutine: 1f adds 1000,
		// 2f 1500, 3f 2000.
		if (col.gameObject.tag == "1f") {
			OC++;
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			StartCoroutine (money1000plus());
			pointmgr.PT++;
			mysound.PlayOneShot (f1);
		}
		if (col.gameObject.tag == "2f") {
			OC++;
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			StartCoroutine (money1500plus());
			pointmgr.PT++;
			mysound.PlayOneShot (f2);
		}
		if (col.gameObject.tag == "3f") {
			OC++;
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			StartCoroutine (money2000plus());
			pointmgr.PT++;
			mysound.PlayOneShot (f3);
		}

		// The goal adds to PT but not OC, so it never counts toward the all-clear.
		if (col.gameObject.tag == "goal") {
			pointmgr.PT++;
			eb.SetActive (true);
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			item2.SetActive (true);
			s10.GetComponent<s10ending> ().enabled = true;
			mysound.Stop ();
			mysound.PlayOneShot (s10end);
			StartCoroutine (waterfall());
			// GetInt returns 0 for a missing key, so the first clear stores 4, and a higher saved
			// value is never lowered.
			if (PlayerPrefs.GetInt ("stageopen") < 4) {
				PlayerPrefs.SetInt ("stageopen", 4);
				PlayerPrefs.Save ();
			}
		}
		if (col.gameObject.tag == "hint") {
			OC++;
			pointmgr.PT++;
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			// A hint stops the goal's pingpongmove and iTween motion and shows the stop sign's
			// renderer.
			goal.GetComponent<pingpongmove> ().enabled = false;
			goal.GetComponent<iTween> ().enabled = false;
			ss.GetComponent<MeshRenderer> ().enabled = true;
		}
	}

	/// <summary>
	/// Checks OC once a second, for at most 10000 iterations. At 18 it resets OC and plays the
	/// bonus, and that iteration lasts 7.5 seconds: 1 + 1 + 4.5 of waits plus the 1 second poll.
	/// </summary>
	IEnumerator occount(){
		int count = 0;
		while (count < 10000) {

			yield return new WaitForSeconds (1f);

			if (OC >= 18) {
				OC = 0;
				yield return new WaitForSeconds (1f);
				mysound.PlayOneShot (acs);
				yield return new WaitForSeconds (1f);
				ac.SetActive (true);

				if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
					ac.GetComponent<Text> ().text = "싹  쓸  이  !!!";
				}
	
				// The banner enters from x 1600 in 0.1 s and leaves toward x -600 after 4.5 s,
				// matching the wait below.
				iTween.MoveFrom (ac, iTween.Hash (
					"x", 1600, "time", 0.1f, "delay", 0f,
					"easeType", iTween.EaseType.linear));
				iTween.MoveTo (ac, iTween.Hash (
					"x", -600, "time", 0.1f, "delay", 4.5f,
					"easeType", iTween.EaseType.linear));
				
				StartCoroutine (allclear ());
				yield return new WaitForSeconds (4.5f);
				mysound.PlayOneShot(acs2, 0.1f);
			}
			count++;
		}
	}

	/// <summary>
	/// Every 2 seconds, if lefttimes.LT is 0 and move is at x -3.58 or less, blinks ic three times
	/// over 2 seconds and leaves it shown. Otherwise it hides ic.
	/// </summary>
	IEnumerator iccount(){
		int count = 0;
		while (count < 10000) {
			yield return new WaitForSeconds (2f);
			if (lefttimes.LT == 0 && move.transform.position.x <= -3.58f) {
				ic.SetActive (true);
				yield return new WaitForSeconds (0.5f);
				ic.SetActive (false);
				yield return new WaitForSeconds (0.5f);
				ic.SetActive (true);
				yield return new WaitForSeconds (0.5f);
				ic.SetActive (false);
				yield return new WaitForSeconds (0.5f);
				ic.SetActive (true);
			} else {
				ic.SetActive (false);
			}
			count++;
		}
	}


	/// <summary>
	/// After 0.5 s, adds 100 thirty times at 0.1 s intervals, 3000 points in 3 seconds. Each step
	/// tips the banner 30 degrees and back, so its net rotation is unchanged.
	/// </summary>
	IEnumerator allclear(){
		yield return new WaitForSeconds (0.5f);
		int count = 0;
		while (count < 30) {
			ScoreManager.score += 100;
			mysound.PlayOneShot (cash2, 0.04f);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);
			ac.transform.Rotate (new Vector3(30,0,0));
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			ac.transform.Rotate (new Vector3(-30,0,0));
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}

	/// <summary>
	/// After the goal, ub and nb appear at 5 s and pts at 13.2 s. s4water then plays 7 times, 2 s
	/// apart, and pts hides at 27.2 s.
	/// </summary>
	IEnumerator waterfall(){
		yield return new WaitForSeconds (5);
		ub.SetActive (true);
		nb.SetActive (true);

		if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
			nb.GetComponent<Text> ().text = ">>> 다음 스테이지 >>>";
		}
		yield return new WaitForSeconds (8f + 0.2f);
		pts.SetActive (true);
		mysound.PlayOneShot (s4water);
		yield return new WaitForSeconds (2f);
		int count = 0;
		while (count < 6) {
			mysound.PlayOneShot (s4water);
			yield return new WaitForSeconds (2f);
			count++;
		}
		pts.SetActive (false);
	}

	/// <summary>
	/// Waits 1 second, then adds a fixed step every 0.1 s while pulsing the score text from 1.6 to
	/// 1.5: 10 × 100 = 1000 over 1 second.
	/// </summary>
	IEnumerator money1000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 10) {
			ScoreManager.score += 100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
	/// <summary>
	/// 15 × 100 = 1500 over 1.5 seconds.
	/// </summary>
	IEnumerator money1500plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 15) {
			ScoreManager.score += 100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
	/// <summary>
	/// 20 × 100 = 2000 over 2 seconds.
	/// </summary>
	IEnumerator money2000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 20) {
			ScoreManager.score += 100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
	/// <summary>
	/// Steps of 1000: 5 × 1000 = 5000 over 0.5 seconds.
	/// </summary>
	IEnumerator money5000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 5) {
			ScoreManager.score += 1000;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
	/// <summary>
	/// 10 × 1000 = 10000 over 1 second.
	/// </summary>
	IEnumerator money10000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 10) {
			ScoreManager.score += 1000;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
}
