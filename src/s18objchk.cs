/*
 * Runs the stage's scoring and its ending. Start finds the UI and scene objects, hides the
 * end-screen pieces and launches three coroutines: a one-second poll of the static counter OC, a
 * two-second poll that blinks ic, and the opening sound sequence. OnTriggerEnter sorts each
 * collider by tag and moves it to a fixed point. For scoring tags it raises pointmgr.PT and OC and
 * starts a coroutine that adds score in steps. The goal tag instead opens the end sequence and
 * unlocks stage 7 in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class s18objchk : MonoBehaviour {
	GameObject eb;
	GameObject nb;
	GameObject ub;
	GameObject goal;
	GameObject item3;
	GameObject srw;	
	GameObject gm;
	GameObject cammgr;
	GameObject st1;
	public AudioClip cash2;
	public AudioClip acs;
	public AudioClip acs2;	
	GameObject ic;
	GameObject ac;
	GameObject move;
	/// <summary>
	/// OC is static, so one count is shared by every instance of this class and outlives scene
	/// reloads. Start sets it back to 0.
	/// </summary>
	static int OC;
	public AudioSource mysound;
	public AudioClip dmb;
	public AudioClip f1;
	public AudioClip f2;
	public AudioClip s6end;	
	public AudioClip s6_1;
	public AudioClip s6_2;
	public AudioClip s6_3;
	public AudioClip cash;
	// Use this for initialization
	void Start () {
		mysound = GetComponent<AudioSource> ();
		// These lookups run before the SetActive(false) calls below because GameObject.Find cannot
		// see inactive objects. If the order were reversed, the fields would be left null.
		eb = GameObject.Find ("eb");
		nb = GameObject.Find ("nb");
		ub = GameObject.Find ("ub");
		item3 = GameObject.Find ("item3");	
		srw = GameObject.Find ("srw");		
		gm = GameObject.Find ("gamemanager");
		goal = GameObject.FindWithTag ("goal");
		cammgr = GameObject.Find ("cammgr");
		st1 = GameObject.Find ("scoretext");
		ac = GameObject.Find ("ac");
		ic = GameObject.Find ("ic");
		move = GameObject.Find ("move");

		eb.SetActive (false);
		nb.SetActive (false);
		ub.SetActive (false);
		item3.SetActive (false);
		srw.SetActive (false);
		OC = 0;
		eb.SetActive (false);
		ic.SetActive (false);
		ac.SetActive (false);

		StartCoroutine (occount ());
		StartCoroutine (iccount ());
		StartCoroutine (startsound ());
	}

	public void dmbplay(){
		mysound.Stop ();
		mysound.PlayOneShot (dmb);
	}

	/// <summary>
	/// Each handled tag moves the collider to (2, 2.8, -4.5) instead of destroying it.
	/// </summary>
	void OnTriggerEnter (Collider col){
		if (col.gameObject.tag == "1f") {
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			StartCoroutine (money1000plus ());
			pointmgr.PT++;
			mysound.PlayOneShot (f1, 0.5f);
			OC++;
		}
		if (col.gameObject.tag == "2f") {
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			StartCoroutine (money1000plus ());
			pointmgr.PT++;
			mysound.PlayOneShot (f2, 0.3f);
			OC++;
		}
		if (col.gameObject.tag == "3f") {
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			// The 3f tag scores 1500 instead of 1000, but it still adds one to pointmgr.PT and one
			// to OC, like the other tags.
			StartCoroutine (money1500plus ());
			pointmgr.PT++;
			mysound.PlayOneShot (f2, 0.3f);
			OC++;
		}
		// The goal does not raise OC. It plays the end sounds, enables s18endcam on cammgr and
		// starts windmill, which shows the remaining end buttons 4 s later.
		if (col.gameObject.tag == "goal") {
			pointmgr.PT++;
			eb.SetActive (true);
			item3.SetActive (true);
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			mysound.Stop ();
			mysound.PlayOneShot (f2, 0.3f);
			mysound.PlayOneShot (s6end);
			cammgr.GetComponent<s18endcam> ().enabled = true;
			StartCoroutine (windmill ());
			// stageopen only ever grows: a stored value of 7 or more is left untouched, so
			// replaying this stage never lowers saved progress.
			if (PlayerPrefs.GetInt ("stageopen") < 7) {
				PlayerPrefs.SetInt ("stageopen", 7);
				PlayerPrefs.Save ();
			}
		}
		if (col.gameObject.tag == "hint") {
			col.gameObject.transform.position = new Vector3 (2, 2.8f, -4.5f);
			// A hint enables s12cowmove on the object found by the goal tag.
			goal.GetComponent<s12cowmove> ().enabled = true;
		}

	}

	/// <summary>
	/// The loop runs at most 10000 passes, and each pass waits at least 1 s.
	/// </summary>
	IEnumerator occount(){
		int count = 0;
		while(count<10000){
			yield return new WaitForSeconds (1.0f);
			// Requires 15 or more, and OC is reset before any waits so the bonus cannot fire twice
			// for the same set.
			if (OC >= 15) {
				OC = 0;
				yield return new WaitForSeconds (1.0f);
				mysound.PlayOneShot (acs);
				yield return new WaitForSeconds (1.0f);
				ac.SetActive (true);
				if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
					ac.GetComponent<Text> ().text = "싹  쓸  이  !!!";
				}
				iTween.MoveFrom (ac, iTween.Hash ("x", 1600, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo (ac, iTween.Hash ("x", -600, "time", 0.1f, "delay", 4.5f, "easeType", iTween.EaseType.linear));
				StartCoroutine (allclear ());
				yield return new WaitForSeconds (4.5f);
				mysound.PlayOneShot (acs2, 0.1f);
			}
			// This check comes after the bonus block. Once a bonus has fired, OC restarts from 0,
			// so only objects that entered during the bonus waits count toward the 12 needed here.
			if (OC >= 12) {
				gm.GetComponent<goaltest> ().enabled = true;
			}
			count++;
		}
	}

	/// <summary>
	/// Every 2 s, ic blinks only while lefttimes.LT is 0 and move's x is at or below -3.58. The
	/// blink shows ic three times across 2 s and leaves it visible. In every other case ic is
	/// hidden.
	/// </summary>
	IEnumerator iccount(){
		int count = 0;
		while(count<10000){
			yield return new WaitForSeconds (2.0f);
			if (lefttimes.LT == 0) {
				if (move.transform.position.x <= -3.58f) {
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
			} else {
				ic.SetActive (false);
			}
			count++;
		}
	}

	/// <summary>
	/// 30 passes of +100 give 3000 points over about 3 s, since each pass waits 0.05 s twice. The
	/// score text pulses between scale 1.6 and 1.5. Meanwhile ac rocks +30° and back about x,
	/// ending at its starting rotation.
	/// </summary>
	IEnumerator allclear(){
		yield return new WaitForSeconds(0.5f);
		int count = 0;
		while(count < 30){
			ScoreManager.score +=100;
			mysound.PlayOneShot (cash2,0.04f);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);			
			ac.transform.Rotate (new Vector3(30f,0,0));
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);			
			ac.transform.Rotate (new Vector3(-30f,0,0));
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}

	/// <summary>
	/// s6_3 and s6_1 start together, s6_2 follows at 1.2 s, and s6_3 plays again at 7.4 s.
	/// </summary>
	IEnumerator startsound(){
		mysound.PlayOneShot (s6_3);
		mysound.PlayOneShot (s6_1);
		yield return new WaitForSeconds (1.2f);
		mysound.PlayOneShot (s6_2);
		yield return new WaitForSeconds (6.2f);
		mysound.PlayOneShot (s6_3);
	}

	/// <summary>
	/// Times count from the goal trigger. The buttons appear at 4 s, and s6end plays again at 29.5
	/// s and at 59 s, after first starting in OnTriggerEnter.
	/// </summary>
	IEnumerator windmill(){
		yield return new WaitForSeconds (4.0f);
		srw.SetActive (true);
		ub.SetActive (true);
		nb.SetActive (true);
		if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
			nb.GetComponent<Text> ().text = ">>> 다음 스테이지 >>>";
		}
		yield return new WaitForSeconds (25.5f);
		mysound.PlayOneShot (s6end);
		yield return new WaitForSeconds (29.5f);
		mysound.PlayOneShot (s6end);

	}

	/// <summary>
	/// The money coroutines share one pattern: wait 1 s, then add a fixed amount per pass, with a
	/// 0.1 s score-text pulse each pass. Here 10 × 100 = 1000.
	/// </summary>
	IEnumerator money1000plus(){
		yield return new WaitForSeconds(1.0f);
		int count = 0;
		while(count < 10){
			ScoreManager.score +=100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);			
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);			
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}

	/// <summary>
	/// 15 × 100 = 1500, spread over about 1.5 s after the first second.
	/// </summary>
	IEnumerator money1500plus(){
		yield return new WaitForSeconds(1.0f);
		int count = 0;
		while(count < 15){
			ScoreManager.score +=100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);			
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);			
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}

	/// <summary>
	/// 20 × 100 = 2000.
	/// </summary>
	IEnumerator money2000plus(){
		yield return new WaitForSeconds(1.0f);
		int count = 0;
		while(count < 20){
			ScoreManager.score +=100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);			
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);			
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}

	/// <summary>
	/// Steps of 1000 instead of 100: 5 × 1000 = 5000.
	/// </summary>
	IEnumerator money5000plus(){
		yield return new WaitForSeconds(1.0f);
		int count = 0;
		while(count < 5){
			ScoreManager.score +=1000;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);			
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);			
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}

	/// <summary>
	/// 10 × 1000 = 10000.
	/// </summary>
	IEnumerator money10000plus(){
		yield return new WaitForSeconds(1.0f);
		int count = 0;
		while(count < 10){
			ScoreManager.score +=1000;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0f);			
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);			
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
} 
