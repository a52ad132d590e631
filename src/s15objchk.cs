/*
 * Runs the stage's pickup scoring and ending from this object's trigger hits. Start binds the
 * scene objects by name, hides many of them and starts two polling coroutines. OnTriggerEnter
 * reacts to collider tags case1 to case18. Each of these adds to the static counter OC, bumps
 * pointmgr.PT and starts a money coroutine that raises ScoreManager.score while pulsing the score
 * text. Most of them also show a sign. occount watches OC and plays a bonus once it reaches 18,
 * and iccount blinks ic under a timer and position test. A goal-tagged hit swaps scene objects and
 * camera scripts, starts ending() and raises the saved stage unlock to 5.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class s15objchk : MonoBehaviour
{
	/// <summary>
	/// Start binds sign0 to object sign0 and sign1 to sign18 to objects sign11 to sign28, so field
	/// signN holds scene object sign(N+10). The matching case tag reveals each of sign1 to sign18,
	/// except sign13, which the goal hit reveals along with sign0.
	/// </summary>
	private GameObject sign0;
	private GameObject sign1;
	private GameObject sign2;
	private GameObject sign3;
	private GameObject sign4;
	private GameObject sign5;
	private GameObject sign6;
	private GameObject sign7;
	private GameObject sign8;
	private GameObject sign9;
	private GameObject sign10;
	private GameObject sign11;
	private GameObject sign12;
	private GameObject sign13;
	private GameObject sign14;
	private GameObject sign15;
	private GameObject sign16;
	private GameObject sign17;
	private GameObject sign18;
	/// <summary>
	/// Revealed by the case13 hit and then tweened to x 0 alongside the goal object.
	/// </summary>
	private GameObject gt;

	private GameObject rsm0;
	private GameObject rsm1;

	private GameObject vpt;
	private GameObject bbus;
	/// <summary>
	/// End point of the sbike tween that closes ending().
	/// </summary>
	private Vector3 op3 = new Vector3(-10, -1, 600);

	private GameObject man0;
	private GameObject man3;
	private GameObject man4;
	private GameObject man5;
	private GameObject man6;
	private GameObject man7;
	private GameObject st1;

	private GameObject cam;
	private GameObject eb;
	private GameObject nb;
	private GameObject ub;
	private GameObject goal;
	private GameObject sbike;
	private GameObject ic;
	private GameObject ac;
	private GameObject move;
	
	
	/// <summary>
	/// Static, so every instance of this component shares it and it survives scene loads. It counts
	/// trigger entries, not distinct objects, so entering the same case collider twice adds twice.
	/// </summary>
	private static int OC;
	public AudioClip cash2;
	public AudioClip acs;
	public AudioClip acs2;
	public AudioClip dmb;
	public AudioClip f1;
	public AudioClip s4_1;
	public AudioClip bg;
	public AudioClip ambul;
	public AudioClip t1;
	public AudioClip t2;
	public AudioClip cash;
	public AudioClip s4end;
	public AudioClip bikepass;
	/// <summary>
	/// Start overwrites this with this object's AudioSource, so any inspector value is replaced;
	/// every clip in the class plays through it.
	/// </summary>
	public AudioSource mysound;
	
	void Start () {
		
	// All lookups must run before the SetActive(false) calls below, because GameObject.Find only
	// returns active objects. A name missing from the scene leaves its field null, and the later
	// SetActive call on it throws.
	st1 = GameObject.Find ("scoretext");
	sign0 = GameObject.Find ("sign0");
	sign1 = GameObject.Find ("sign11");
	sign2 = GameObject.Find ("sign12");
	sign3 = GameObject.Find ("sign13");
	sign4 = GameObject.Find ("sign14");
	sign5 = GameObject.Find ("sign15");
	sign6 = GameObject.Find ("sign16");
	sign7 = GameObject.Find ("sign17");
	sign8 = GameObject.Find ("sign18");
	sign9 = GameObject.Find ("sign19");
	sign10 = GameObject.Find ("sign20");
	sign11 = GameObject.Find ("sign21");
	sign12 = GameObject.Find ("sign22");
	sign13 = GameObject.Find ("sign23");
	sign14 = GameObject.Find ("sign24");
	sign15 = GameObject.Find ("sign25");
	sign16 = GameObject.Find ("sign26");
	sign17 = GameObject.Find ("sign27");
	sign18 = GameObject.Find ("sign28");
	gt = GameObject.Find ("gtforgoal");
	rsm0 = GameObject.Find("rsm0");
	rsm1 = GameObject.Find("rsm1");
	vpt = GameObject.Find("vpt");
	bbus = GameObject.Find("bbus");
	man0 = GameObject.Find("man0");
	man3 = GameObject.Find("man3");
	man4 = GameObject.Find("man4");
	man5 = GameObject.Find("man5");
	man6 = GameObject.Find("man6");
	man7 = GameObject.Find("man7");
	sbike = GameObject.Find("sbike");
	ac = GameObject.Find("ac");
	ic = GameObject.Find("ic");
	move = GameObject.Find("move");
	
	goal = GameObject.FindWithTag ("goal");
	mysound = GetComponent<AudioSource> ();
	eb = GameObject.Find("eb");
	ub = GameObject.Find("ub");
	nb = GameObject.Find("nb");
	cam = GameObject.Find("cammgr");
	// Reset because OC is static and would otherwise carry a count over from an earlier run of the
	// stage.
	OC = 0;
	
	eb.SetActive(false);
	ic.SetActive(false);
	ac.SetActive(false);
	man0.SetActive(false);
	man3.SetActive(false);
	man4.SetActive(false);
	man5.SetActive(false);
	man6.SetActive(false);
	man7.SetActive(false);
	sign0.SetActive (false);
	sign1.SetActive (false);
	sign2.SetActive (false);
	sign3.SetActive (false);
	sign4.SetActive (false);
	sign5.SetActive (false);
	sign6.SetActive (false);
	sign7.SetActive (false);
	sign8.SetActive (false);
	sign9.SetActive (false);
	sign10.SetActive (false);
	sign11.SetActive (false);
	sign12.SetActive (false);
	sign13.SetActive (false);
	sign14.SetActive (false);
	sign15.SetActive (false);
	sign16.SetActive (false);
	sign17.SetActive (false);
	sign18.SetActive (false);
	gt.SetActive (false);
	rsm1.SetActive (false);
	// bg plays as a one-shot, so it can only be ended by Stop, as dmbplay and the goal hit do, and
	// that also cuts every other clip on this source.
	mysound.PlayOneShot(bg);

	ub.SetActive(false);
	nb.SetActive(false);
	
	// Both pollers run in the background from here on; nothing else in this class starts them.
	StartCoroutine (occount());
	StartCoroutine (iccount());
		
	}
	
	/// <summary>
	/// Stop runs first so bg and any count sounds end before dmb plays.
	/// </summary>
	public void dmbplay() {
	mysound.Stop();
		mysound.PlayOneShot(dmb);
	}
	
	/// <summary>
	/// Each tag test is a separate if, so every test is evaluated, but a collider has one tag and
	/// matches at most one branch. Cases 1 to 9 play f1 at volume 0.1.
	/// </summary>
	void OnTriggerEnter (Collider col) {
	
		// OC moves toward the 18-hit bonus, and money1000plus adds 10 x 100 = 1000 points starting
		// 1 s later.
		if (col.gameObject.tag == "case1") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.1f);
		sign1.SetActive (true);
		}
		if (col.gameObject.tag == "case2") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.1f);
		sign2.SetActive (true);
		}

		if (col.gameObject.tag == "case3") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.1f);
		sign3.SetActive (true);
		}

		if (col.gameObject.tag == "case4") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.1f);
		sign4.SetActive (true);
		}

		if (col.gameObject.tag == "case5") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.1f);
		sign5.SetActive (true);
		}

		if (col.gameObject.tag == "case6") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.1f);
		sign6.SetActive (true);
		}

		if (col.gameObject.tag == "case7") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.1f);
		sign7.SetActive (true);
		}

		if (col.gameObject.tag == "case8") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.1f);
		sign8.SetActive (true);
		}

		if (col.gameObject.tag == "case9") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.1f);
		sign9.SetActive (true);
		}

		// From case10 on, f1 plays at 0.3 and s4_1 is layered over it.
		if (col.gameObject.tag == "case10") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.3f);
		sign10.SetActive (true);
		mysound.PlayOneShot(s4_1);
		}

		if (col.gameObject.tag == "case11") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.3f);
		sign11.SetActive (true);
		mysound.PlayOneShot(s4_1);
		}

		// Worth 15 x 100 = 1500 points. bustow starts the drop of bbus out of view 12 s after this
		// hit.
		if (col.gameObject.tag == "case12") {
		OC++;
		StartCoroutine (money1500plus());
		StartCoroutine (bustow());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.3f);
		sign12.SetActive (true);
		mysound.PlayOneShot(s4_1);
		}

		// Shows gt instead of a sign, then moves goal to x 0 over 5 s and gt over 5.5 s, both
		// after 1 s, so gt trails goal slightly. The goal branch below runs once this object
		// touches the goal-tagged collider.
		if (col.gameObject.tag == "case13") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.3f);
		gt.SetActive (true);
		mysound.PlayOneShot(ambul);

		iTween.MoveTo(goal,iTween.Hash("x",0f,"time",5f ,"delay",1f, "easeType",iTween.EaseType.linear));					
		iTween.MoveTo(gt,iTween.Hash("x",0f,"time",5.5f ,"delay",1f, "easeType",iTween.EaseType.linear));					
		}

		// Adds ambul, as case13 does.
		if (col.gameObject.tag == "case14") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.3f);
		sign14.SetActive (true);
		mysound.PlayOneShot(s4_1);
		mysound.PlayOneShot(ambul);
		}

		if (col.gameObject.tag == "case15") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.3f);
		sign15.SetActive (true);
		mysound.PlayOneShot(s4_1);
		}

		if (col.gameObject.tag == "case16") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.3f);
		sign16.SetActive (true);
		mysound.PlayOneShot(s4_1);
		}

		if (col.gameObject.tag == "case17") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.3f);
		sign17.SetActive (true);
		mysound.PlayOneShot(s4_1);
		}

		// Adds t1 to the usual pair of clips.
		if (col.gameObject.tag == "case18") {
		OC++;
		StartCoroutine (money1000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f1, 0.3f);
		mysound.PlayOneShot(t1);
		sign18.SetActive (true);
		mysound.PlayOneShot(s4_1);
		}
		
		
		
		
		
		//Goal Trigger

		if (col.gameObject.tag == "goal") {
		// The goal adds to pointmgr.PT but not to OC, so it never counts toward the 18-hit bonus.
		pointmgr.PT++;
		vpt.SetActive (false);
		rsm0.SetActive (false);
		rsm1.SetActive (true);
		bbus.SetActive (false);
		sign13.SetActive (true);
		sign0.SetActive (true);
		eb.SetActive(true);
		man3.SetActive(true);
		man4.SetActive(true);
		man5.SetActive(true);
		man6.SetActive(true);
		man7.SetActive(true);
		// Both components must exist on cammgr, otherwise GetComponent returns null and setting
		// enabled throws.
		cam.GetComponent<s15startcam>().enabled = false;
		cam.GetComponent<s15endcam>().enabled = true;
		StartCoroutine (ending());
		// Stop clears bg and any sounds already playing. Money coroutines still running keep
		// playing cash after this point.
		mysound.Stop();
		mysound.PlayOneShot(s4_1);
		mysound.PlayOneShot(s4end);
		// The unlock only ever rises; a saved value of 5 or more is left as is. Save persists the
		// new value at once instead of waiting for quit.
		if (PlayerPrefs.GetInt("stageopen") < 5) {
		PlayerPrefs.SetInt("stageopen", 5);
		PlayerPrefs.Save ();
		}
		
		}
	}
	
	/// <summary>
	/// Polls OC once a second. The bonus waits inside the loop, so polling pauses about 6.5 s (1 +
	/// 1 + 4.5) each time it fires. The loop ends after 10000 passes, at least 10000 s.
	/// </summary>
	IEnumerator occount() {
		int count = 0;	//루프카운트
		while (count < 10000) {
			yield return new WaitForSeconds(1f);
		// The bonus fires once the count is 18 or more, and reset to 0 makes it fire once per full
		// set.
		if (OC >= 18) { //옵젝갯수
		OC = 0;
		yield return new WaitForSeconds(1f);
		mysound.PlayOneShot(acs);
		yield return new WaitForSeconds(1f);				
		ac.SetActive (true);
		// Only the Korean setting replaces ac's text; any other value keeps the text set in the
		// scene.
		if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
		ac.GetComponent<Text> ().text = "싹  쓸  이  !!!";
		}
		// ac slides in from x 1600 in 0.1 s and, after 4.5 s, out to x -600. The 4.5 s wait below
		// matches that delay, so acs2 plays as ac leaves.
		iTween.MoveFrom(ac,iTween.Hash("x",1600,"time",0.1f ,"delay",0f, "easeType",iTween.EaseType.linear));					
		iTween.MoveTo(ac,iTween.Hash("x",-600,"time",0.1f ,"delay",4.5f, "easeType",iTween.EaseType.linear));		
		// Runs concurrently and finishes its 3000 points in 3.5 s, while ac is still on screen.
		StartCoroutine (allclear());	
		yield return new WaitForSeconds(4.5f);
		mysound.PlayOneShot(acs2, 0.1f);
		}
			count++;	
		}
	}

	/// <summary>
	/// Every 2 s, if lefttimes.LT is 0 and move is at or left of x -3.58, ic blinks on, off, on,
	/// off, on over 2 s and is left shown; otherwise ic is hidden. A pass with the blink lasts 4 s,
	/// and the loop ends after 10000 passes.
	/// </summary>
	IEnumerator iccount() {
		int count = 0;	
		while (count < 10000) {
			yield return new WaitForSeconds(2f);
			if (lefttimes.LT == 0) {
				if (move.transform.position.x <= -3.58f) {
				ic.SetActive (true);
				yield return new WaitForSeconds(0.5f);
				ic.SetActive (false);
				yield return new WaitForSeconds(0.5f);
				ic.SetActive (true);
				yield return new WaitForSeconds(0.5f);
				ic.SetActive (false);
				yield return new WaitForSeconds(0.5f);
				ic.SetActive (true);
				}
				else {
				ic.SetActive (false);
				}
			}
			else {
			ic.SetActive (false);
			}
		count++;
		} 		
	}
	
	/// <summary>
	/// After 0.5 s, adds 100 points 30 times, 3000 in all over 3 s. Each pass pulses the score text
	/// to 1.6 and back to 1.5 and tips ac 30 degrees and back, so its net rotation is unchanged.
	/// </summary>
	IEnumerator allclear() {
		yield return new WaitForSeconds(0.5f);				
		int count = 0;	
		while (count < 30) {
			ScoreManager.score = ScoreManager.score + 100;
			mysound.PlayOneShot(cash2, 0.04f);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			ac.transform.Rotate(new Vector3(30f, 0f ,0f));	
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);	
			ac.transform.Rotate(new Vector3(-30f, 0f ,0f));	
			yield return new WaitForSeconds(0.05f);			
		count++;	
		} 
	}
	
	/// <summary>
	/// Timed from the goal hit: at 7.2 s it shows man0, ub and nb and plays t2, plays t2 again at
	/// 9.7 s and bikepass at 26.7 s, and at 28.2 s sends sbike to op3 over 7 s.
	/// </summary>
	IEnumerator ending() {
	yield return new WaitForSeconds(7.2f);
	man0.SetActive(true);
		ub.SetActive(true);
		nb.SetActive(true);
		if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
		nb.GetComponent<Text>().text = ">>> 다음 스테이지 >>>";
		}
	mysound.PlayOneShot(t2);
	yield return new WaitForSeconds(2.5f);
	mysound.PlayOneShot(t2);
	yield return new WaitForSeconds(17f);
	mysound.PlayOneShot(bikepass);
	yield return new WaitForSeconds(1.5f);
	iTween.MoveTo(sbike,iTween.Hash("position",op3,"time",7f ,"delay",0f, "easeType",iTween.EaseType.linear));
	}
	
		/// <summary>
		/// Shared shape of the money coroutines: wait 1 s, then each 0.1 s pass adds to
		/// ScoreManager.score, plays cash and pulses the score text to 1.6 and back to 1.5. Here
		/// that is 10 x 100 = 1000 points over 1 s. Hits close together run several of these at
		/// once, each adding its full total.
		/// </summary>
		private IEnumerator money1000plus() {
		yield return new WaitForSeconds(1f);		
		int count = 0;	
		while (count < 10) {
			ScoreManager.score = ScoreManager.score + 100;
			mysound.PlayOneShot(cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);	
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);				
		count++;	
		}
	}
	
		/// <summary>
		/// 15 passes of 100 = 1500 points over 1.5 s.
		/// </summary>
		private IEnumerator money1500plus() {
		yield return new WaitForSeconds(1f);		
		int count = 0;	
		while (count < 15) {
			ScoreManager.score = ScoreManager.score + 100;
			mysound.PlayOneShot(cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);	
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);				
		count++;	
		}
	} 
	
		/// <summary>
		/// 20 passes of 100 = 2000 points over 2 s.
		/// </summary>
		private IEnumerator money2000plus() {
		yield return new WaitForSeconds(1f);		
		int count = 0;	
		while (count < 20) {
			ScoreManager.score = ScoreManager.score + 100;
			mysound.PlayOneShot(cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);	
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);				
		count++;	
		}
	}

		/// <summary>
		/// Steps of 1000: 5 passes = 5000 points over 0.5 s.
		/// </summary>
		private IEnumerator money5000plus() {
		yield return new WaitForSeconds(1f);		
		int count = 0;	
		while (count < 5) {
			ScoreManager.score = ScoreManager.score + 1000;
			mysound.PlayOneShot(cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);	
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);				
		count++;	
		}
	} 

		/// <summary>
		/// 10 passes of 1000 = 10000 points over 1 s.
		/// </summary>
		private IEnumerator money10000plus() {
		yield return new WaitForSeconds(1f);		
		int count = 0;	
		while (count < 10) {
			ScoreManager.score = ScoreManager.score + 1000;
			mysound.PlayOneShot(cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);	
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);				
		count++;	
		}
	}
	
	/// <summary>
	/// The tweens start 10 s and 12 s after the hit (1 s wait plus delays 9 s and 11 s); dropping
	/// to y -30 once it has reached x 0 takes it off view.
	/// </summary>
	IEnumerator bustow() {
		yield return new WaitForSeconds(1f);		
		iTween.MoveTo(bbus,iTween.Hash("x",0f,"time",2f ,"delay",9f, "easeType",iTween.EaseType.linear));
		iTween.MoveTo(bbus,iTween.Hash("y",-30f,"time",1f ,"delay",11f, "easeType",iTween.EaseType.linear));
	}
}
