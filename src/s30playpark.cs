/*
 * Runs a shooting round. Each frame the gun smb is aimed at crosspoint, and b2kill charges 500
 * points and sends the bullet on a one-second tween. When this object's trigger meets a target
 * tagged case1 to case8, the hit pays 1000 points in steps, counts into the static OC, destroys
 * that target and returns the bullet. occount polls OC each second, and at eight hits it runs the
 * all-clear banner, a 3000-point bonus and the closing camera move. The menu methods only toggle
 * objects found in Start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class s30playpark : MonoBehaviour {

	/// <summary>
	/// Number of targets hit this round. It is static, so it outlives this component, and Start
	/// sets it back to 0. At 8, occount starts the ending and sets it to 9 so that branch runs
	/// once.
	/// </summary>
	public static int OC;

	public AudioClip hit;
	public AudioClip shot;
	public AudioClip acs;
	public AudioClip acs2;
	public AudioClip cash;
	public AudioClip cash2;

	public AudioClip m1;
	public AudioClip m2;
	public AudioClip m3;
	public AudioClip m4;
	public AudioClip m6;
	public AudioClip m7;
	public AudioClip m8;
	public AudioClip m5;
	public AudioClip mend;

	GameObject cam;
	GameObject ac;

	GameObject cp;
	GameObject smb;
	GameObject smbbody;
	GameObject b2;
	GameObject eb;
	GameObject nb;
	GameObject ub;
	GameObject bullet;
	GameObject destination;
	GameObject smbhead;

	GameObject st1;

	GameObject menu2;
	GameObject restart;
	GameObject lobby;
	GameObject pointshop;

	GameObject b1;
	GameObject bs;

	GameObject t1;
	GameObject t2;
	GameObject t3;
	GameObject t4;
	GameObject t5;
	GameObject t6;
	GameObject t7;
	GameObject t8;
	GameObject t9;
	GameObject s1;
	GameObject s2;
	GameObject s3;
	GameObject s4;
	GameObject s5;
	GameObject s6;
	GameObject s7;
	GameObject s8;

	GameObject ffx;
	GameObject captain;
	GameObject cleft;
	GameObject ehead;

	AudioSource mysound;

	static int to1;
	static int to2;
	static int to3;
	static int to4;
	static int to5;
	static int to6;
	static int to7;
	static int to8;
	static int to9;

	/// <summary>
	/// Every lookup here comes before the SetActive(false) calls below, because GameObject.Find
	/// only returns active objects.
	/// </summary>
	void Start ()
	{
		cam = GameObject.Find ("MainCamera");
		cp = GameObject.Find ("crosspoint");
		smb = GameObject.Find ("smb");
		smbbody = GameObject.Find ("smbbody");
		eb = GameObject.Find ("eb");
		nb = GameObject.Find ("nb");
		ub = GameObject.Find ("ub");
		b2 = GameObject.Find ("b2");
		ac = GameObject.Find ("ac");
		bullet = GameObject.Find ("bullet");
		bs = GameObject.Find ("bulletshape");
		destination = GameObject.Find ("destination");
		smbhead = GameObject.Find ("smbhead");
		st1 = GameObject.Find ("scoretext");
		menu2 = GameObject.Find ("menu2");
		restart = GameObject.Find ("restart");
		lobby = GameObject.Find ("lobby");
		pointshop = GameObject.Find ("pointshop");
		b1 = GameObject.Find ("b1");
		ffx = GameObject.Find ("ffx");

		t1 = GameObject.Find ("target01");
		t2 = GameObject.Find ("target02");
		t3 = GameObject.Find ("target03");
		t4 = GameObject.Find ("target04");
		t5 = GameObject.Find ("target05");
		t6 = GameObject.Find ("target06");
		t7 = GameObject.Find ("target07");
		t8 = GameObject.Find ("target08");
		t9 = GameObject.Find ("target09");

		s1 = GameObject.Find ("ss01");
		s2 = GameObject.Find ("ss02");
		s3 = GameObject.Find ("ss03");
		s4 = GameObject.Find ("ss04");
		s5 = GameObject.Find ("ss05");
		s6 = GameObject.Find ("ss06");
		s7 = GameObject.Find ("ss07");
		s8 = GameObject.Find ("ss08");

		cleft = GameObject.Find ("cleft");
		captain = GameObject.Find ("captain");
		ehead = GameObject.Find ("ehead");

		// Targets ping-pong forever between their start and x 60 (t1 to t4) or x -70 (t5 to t8),
		// each with its own period and easing.
		iTween.MoveTo (t1, iTween.Hash ("x", 60, "delay", 0, "time", 3, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		iTween.MoveTo (t2, iTween.Hash ("x", 60, "delay", 0, "time", 9, "easetype", iTween.EaseType.easeInOutBounce, "looptype", iTween.LoopType.pingPong));
		iTween.MoveTo (t3, iTween.Hash ("x", 60, "delay", 0, "time", 8, "easetype", iTween.EaseType.easeOutQuint, "looptype", iTween.LoopType.pingPong));
		iTween.MoveTo (t4, iTween.Hash ("x", 60, "delay", 0, "time", 6, "easetype", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.pingPong));

		iTween.MoveTo (t5, iTween.Hash ("x", -70, "delay", 0, "time", 3, "easetype", iTween.EaseType.easeInOutBounce, "looptype", iTween.LoopType.pingPong));
		iTween.MoveTo (t6, iTween.Hash ("x", -70, "delay", 0, "time", 9, "easetype", iTween.EaseType.easeInOutCirc, "looptype", iTween.LoopType.pingPong));
		iTween.MoveTo (t7, iTween.Hash ("x", -70, "delay", 0, "time", 8, "easetype", iTween.EaseType.easeOutQuint, "looptype", iTween.LoopType.pingPong));
		iTween.MoveTo (t8, iTween.Hash ("x", -70, "delay", 0, "time", 6, "easetype", iTween.EaseType.easeOutBack, "looptype", iTween.LoopType.pingPong));

		mysound = gameObject.GetComponent<AudioSource> ();

		eb.SetActive (false);
		ub.SetActive (false);
		nb.SetActive (false);
		ac.SetActive (false);
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
		menu2.SetActive (false);
		ffx.SetActive (false);

		// StartCoroutine runs occount only up to its first one-second wait, so OC is already 0 by
		// its first check.
		StartCoroutine (occount ());

		OC = 0;
	}

	void Update(){
		// Keeps the gun facing crosspoint each frame, so the s30left and s30right buttons aim it
		// by sliding that object.
		smb.transform.LookAt (cp.transform.position);
	}

	/// <summary>
	/// Example: with 700 points the score drops to 200, and bulletback fires the bullet.
	/// </summary>
	public void b2kill (){
		ScoreManager.score -= 500;
		StartCoroutine (bulletback ());
	}

	public void menuon (){
		menu2.SetActive (true);
		restart.SetActive (true);
		lobby.SetActive (true);
		pointshop.SetActive (true);
	}

	public void menuoff (){
		menu2.SetActive (false);
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
	}

	/// <summary>
	/// Unlike menuon, touches only pointshop.
	/// </summary>
	public void lobbymenuon(){
		pointshop.SetActive (true);
	}

	public void lobbymenuoff(){
		pointshop.SetActive (false);
	}

	/// <summary>
	/// The eight branches differ only in clip, target and ss object, and in the ss drop time (5 s,
	/// but 10, 4 and 9 s for case5, case6 and case8). case8 also turns on ffx.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col .gameObject.tag =="case1") {
			mysound.PlayOneShot (m1);
			mysound.PlayOneShot (hit);

			// Because the target is destroyed below, it can no longer be counted again.
			OC = OC + 1;
			pointmgr.PT = pointmgr.PT + 1;

			StartCoroutine (money1000plus ());
			// Stopping the flight tween and snapping the bullet to smbhead readies the next shot,
			// and bulletback resets it again after 1.1 s.
			iTween.Stop(bullet);

			Destroy (t1);

			bullet.transform.position = smbhead.transform.position;
			bullet.transform.rotation = smbhead.transform.rotation;

			iTween.MoveTo (s1, iTween.Hash ("y", 0, "delay", 0, "time", 5, "easetype", iTween.EaseType.easeOutQuad));
		}
		if (col .gameObject.tag =="case2") {
			mysound.PlayOneShot (m2);
			mysound.PlayOneShot (hit);

			OC = OC + 1;
			pointmgr.PT = pointmgr.PT + 1;

			StartCoroutine (money1000plus ());
			iTween.Stop(bullet);

			Destroy (t2);

			bullet.transform.position = smbhead.transform.position;
			bullet.transform.rotation = smbhead.transform.rotation;

			iTween.MoveTo (s2, iTween.Hash ("y", 0, "delay", 0, "time", 5, "easetype", iTween.EaseType.easeOutQuad));
		}
		if (col .gameObject.tag =="case3") {
			mysound.PlayOneShot (m3);
			mysound.PlayOneShot (hit);

			OC = OC + 1;
			pointmgr.PT = pointmgr.PT + 1;

			StartCoroutine (money1000plus ());
			iTween.Stop(bullet);

			Destroy (t3);

			bullet.transform.position = smbhead.transform.position;
			bullet.transform.rotation = smbhead.transform.rotation;

			iTween.MoveTo (s3, iTween.Hash ("y", 0, "delay", 0, "time", 5, "easetype", iTween.EaseType.easeOutQuad));
		}
		if (col .gameObject.tag =="case4") {
			mysound.PlayOneShot (m4);
			mysound.PlayOneShot (hit);

			OC = OC + 1;
			pointmgr.PT = pointmgr.PT + 1;

			StartCoroutine (money1000plus ());
			iTween.Stop(bullet);

			Destroy (t4);

			bullet.transform.position = smbhead.transform.position;
			bullet.transform.rotation = smbhead.transform.rotation;

			iTween.MoveTo (s4, iTween.Hash ("y", 0, "delay", 0, "time", 5, "easetype", iTween.EaseType.easeOutQuad));
		}
		if (col .gameObject.tag =="case5") {
			mysound.PlayOneShot (m5);
			mysound.PlayOneShot (hit);

			OC = OC + 1;
			pointmgr.PT = pointmgr.PT + 1;

			StartCoroutine (money1000plus ());
			iTween.Stop(bullet);

			Destroy (t5);

			bullet.transform.position = smbhead.transform.position;
			bullet.transform.rotation = smbhead.transform.rotation;

			iTween.MoveTo (s5, iTween.Hash ("y", 0, "delay", 0, "time", 10, "easetype", iTween.EaseType.easeOutQuad));
		}
		if (col .gameObject.tag =="case6") {
			mysound.PlayOneShot (m6);
			mysound.PlayOneShot (hit);

			OC = OC + 1;
			pointmgr.PT = pointmgr.PT + 1;

			StartCoroutine (money1000plus ());
			iTween.Stop(bullet);

			Destroy (t6);

			bullet.transform.position = smbhead.transform.position;
			bullet.transform.rotation = smbhead.transform.rotation;

			iTween.MoveTo (s6, iTween.Hash ("y", 0, "delay", 0, "time", 4, "easetype", iTween.EaseType.easeOutQuad));
		}
		if (col .gameObject.tag =="case7") {
			mysound.PlayOneShot (m7);
			mysound.PlayOneShot (hit);

			OC = OC + 1;
			pointmgr.PT = pointmgr.PT + 1;

			StartCoroutine (money1000plus ());
			iTween.Stop(bullet);

			Destroy (t7);

			bullet.transform.position = smbhead.transform.position;
			bullet.transform.rotation = smbhead.transform.rotation;

			iTween.MoveTo (s7, iTween.Hash ("y", 0, "delay", 0, "time", 5, "easetype", iTween.EaseType.easeOutQuad));
		}
		if (col .gameObject.tag =="case8") {
			mysound.PlayOneShot (m8);
			mysound.PlayOneShot (hit);

			ffx.SetActive (true);

			OC = OC + 1;
			pointmgr.PT = pointmgr.PT + 1;

			StartCoroutine (money1000plus ());
			iTween.Stop(bullet);

			Destroy (t8);

			bullet.transform.position = smbhead.transform.position;
			bullet.transform.rotation = smbhead.transform.rotation;

			iTween.MoveTo (s8, iTween.Hash ("y", 0, "delay", 0, "time", 9, "easetype", iTween.EaseType.easeOutQuad));
		}
	}

	/// <summary>
	/// Closing shot started by occount. ehead nods forever and the camera glides to (32, 87, 350)
	/// over 10 s. Then captain tilts, the camera bobs toward y 86.5, and cleft starts swinging 1.1
	/// s later.
	/// </summary>
	IEnumerator endmove(){
		mysound.PlayOneShot (mend);

		iTween.RotateTo (ehead, iTween.Hash ("x", 20, "delay", 0, "time", 2, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.MoveTo (cam, iTween.Hash ("position", new Vector3 (32, 87, 350), "delay", 0, "time", 10, "easetype", iTween.EaseType.easeInOutQuad));
		// 10.2 s lets the 10 s camera move finish before another tween on the same camera starts.
		yield return new WaitForSeconds (10.2f);
		iTween.RotateTo (captain, iTween.Hash ("z", 30, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
		iTween.MoveTo (cam, iTween.Hash ("y", 86.5, "delay", 0, "time", 2, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		yield return new WaitForSeconds (1.1f);
		iTween.RotateTo (cleft, iTween.Hash ("z", 170, "delay", 0, "time", .5, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
	}

	/// <summary>
	/// On a miss the bullet just ends its 1 s tween at destination, and hits are handled in
	/// OnTriggerEnter.
	/// </summary>
	IEnumerator bulletback (){
		iTween.MoveTo(bullet,iTween.Hash("position",destination .transform .position,"time",1.0f,"delay",0f,"easeType",iTween.EaseType .linear));
		mysound.PlayOneShot (shot);

		//총 흔들림 구현
		iTween.RotateTo(smbbody, iTween.Hash("x",-20,"time",.1f,"delay",.02f,"easeType",iTween.EaseType.linear));
		// Recoil: the gun tips to x -20 between 0.02 s and 0.12 s, and this tween starts as that
		// one ends, bringing it back to 0 by 0.42 s.
		iTween.RotateTo(smbbody, iTween.Hash("x",0,"time",.3f,"delay",.12f,"easeType",iTween.EaseType.linear));


		// Hiding b2 stops another shot and another 500 charge from starting while this bullet is
		// in flight.
		b2.SetActive (false);

		yield return new WaitForSeconds (1.1f);
		bullet.transform.position = smbhead.transform.position;
		bullet.transform.rotation = smbhead.transform.rotation;

		// The button only comes back if another 500-point shot can be paid for. Short of 500, a
		// hit's pay is still on its way, so it waits 2 s for it.
		if (ScoreManager.score < 500) {
			// Example: at 0 after paying, a hit 0.8 s into the flight pays from 1.8 s to about 2.8
			// s. At 3.1 s the score is 1000 and b2 returns, but with no hit b2 stays hidden.
			yield return new WaitForSeconds (2f);
		}
		if (ScoreManager.score >= 500) {
			b2.SetActive (true);
		}

	}

	/// <summary>
	/// Checks OC at most 10000 times, once a second. At 8 it plays acs, shows the ac banner, runs
	/// allclear, plays acs2, starts endmove and shows nb, ub and eb, finishing about 7.5 s after
	/// the check.
	/// </summary>
	IEnumerator occount(){
		int count = 0;
		while (count < 10000) {
			yield return new WaitForSeconds (1);
			if (OC == 8) {
				yield return new WaitForSeconds (1);

				mysound.PlayOneShot (acs);

				yield return new WaitForSeconds (1);

				ac.SetActive (true);

				// The text is replaced only when the stored systemlanguage is korean; otherwise ac
				// keeps its scene text.
				if (PlayerPrefs .GetString ("systemlanguage") == "korean") {
					ac .GetComponent <Text> ().text = "싹  쓸  이  !!!";
				}

				// MoveFrom slides the banner in from x 1600 in 0.1 s, and MoveTo sends it off to x
				// -600 after 4.5 s.
				iTween.MoveFrom (ac, iTween.Hash ("x", 1600, "time", .1f, "delay", 0f, "easeType", iTween.EaseType .linear));
				iTween.MoveTo (ac, iTween.Hash ("x", -600, "time", .1f, "delay", 4.5f, "easeType", iTween.EaseType .linear));

				// allclear runs alongside and its bonus is done 3.5 s later, before the banner
				// leaves.
				StartCoroutine (allclear());

				yield return new WaitForSeconds (4.5f);

				mysound.PlayOneShot (acs2,.1f);

				yield return new WaitForSeconds (1);

				StartCoroutine (endmove());

				nb.SetActive (true);

				if (PlayerPrefs .GetString ("systemlanguage") == "korean") {
					nb .GetComponent <Text> ().text = ">>> 대기실로 가기>>>";
				}

				ub.SetActive (true);
				eb.SetActive (true);

				OC = 9;
			}
			count += 1;
		}
	}

	/// <summary>
	/// After 0.5 s, 30 steps of 100 add 3000 points in about 3 s. Each step pops the score text to
	/// 1.6 and tilts the banner 30 degrees, then undoes both.
	/// </summary>
	IEnumerator allclear(){
		yield return new WaitForSeconds (.5f);
		int count = 0;
		while (count < 30) {
			ScoreManager.score += 100;
			mysound.PlayOneShot (cash2,.04f);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);

			ac .transform .Rotate(new Vector3 (30,0,0));

			yield return new WaitForSeconds (.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);

			ac .transform .Rotate(new Vector3 (-30,0,0));

			yield return new WaitForSeconds (.05f);
			count += 1;
		}
	}

	/// <summary>
	/// After 1 s, 10 steps of 100 pay 1000 points over about 1 s. Hits close together run their
	/// payouts side by side.
	/// </summary>
	IEnumerator money1000plus(){
		yield return new WaitForSeconds (1f);

		int count = 0;
		while (count < 10) {
			ScoreManager.score += 100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (.05f);
			count += 1;
		}
	}

	IEnumerator t1del(){
		yield return new WaitForSeconds (1f);
		t1 .GetComponent <BoxCollider>().enabled = false;
		yield return new WaitForSeconds (8f);
		Destroy (t1);
	}
	IEnumerator t2del(){
		yield return new WaitForSeconds (1f);
		t2 .GetComponent <BoxCollider>().enabled = false;
		yield return new WaitForSeconds (8f);
		Destroy (t2);
	}
	IEnumerator t3del(){
		yield return new WaitForSeconds (1f);
		t3 .GetComponent <BoxCollider>().enabled = false;
		yield return new WaitForSeconds (8f);
		Destroy (t3);
	}
	IEnumerator t4del(){
		yield return new WaitForSeconds (1f);
		t4 .GetComponent <BoxCollider>().enabled = false;
		yield return new WaitForSeconds (8f);
		Destroy (t4);
	}
	IEnumerator t5del(){
		yield return new WaitForSeconds (1f);
		t5 .GetComponent <BoxCollider>().enabled = false;
		yield return new WaitForSeconds (8f);
		Destroy (t5);
	}
	IEnumerator t6del(){
		yield return new WaitForSeconds (1f);
		t6 .GetComponent <BoxCollider>().enabled = false;
		yield return new WaitForSeconds (8f);
		Destroy (t6);
	}

	IEnumerator t7del(){
		yield return new WaitForSeconds (1f);
		yield return new WaitForSeconds (8f);
		Destroy (t7);
	}
	IEnumerator t8del(){
		yield return new WaitForSeconds (1f);
		yield return new WaitForSeconds (8f);
		Destroy (t8);
	}
}
