/*
 * Runs one stage's scoring and staging. An entry by a collider tagged case1 to case10 raises the
 * matching marker, adds 1000 to ScoreManager.score over time and adds one to pointmgr.PT; cases 2
 * to 10 also add one to the static hit counter OC. Coroutines started in Start poll shared state:
 * occount watches OC for the swap and the all-clear, and iccount watches lefttimes.LT and the x of
 * the move object. gmapingpong starts later, when s19startmove calls gmajump, and bounces gma
 * higher as OC grows. hooray and dmbplay let other scripts play sounds through this object's
 * AudioSource.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class s19objchk : MonoBehaviour {
		
	GameObject eb;
	GameObject nb;
	GameObject ub;
	GameObject ball;
	GameObject ball2;
	GameObject gfl;
	GameObject gfr;
	GameObject gfs;
	GameObject gfb;
	GameObject cam;
	GameObject a1;
	GameObject a2;
	GameObject a3;
	GameObject a4;
	GameObject a5;
	GameObject a6;
	GameObject a7;
	GameObject a8;
	GameObject a9;
	GameObject a10;
	GameObject gma;
	GameObject gfa;
	GameObject gfa2;
	/// <summary>
	/// Set by occount the first time OC reaches 7, so the sprite swap runs once.
	/// </summary>
	bool swap;
	GameObject st1;
	GameObject aircraft;
	GameObject airsmoke;
	GameObject mcam;
	/// <summary>
	/// Bounce time in seconds and peak height for gma, chosen from OC at the start of each bounce.
	/// </summary>
	float ft;
	int fh;
	public AudioClip dmb;
	public AudioClip f1;
	public AudioClip f2;
	public AudioClip f3;
	public AudioClip s7_1;
	public AudioClip s7_2;
	public AudioClip s7_3;
	public AudioClip s10end;
	public AudioSource mysound;
	public AudioClip cash2;
	public AudioClip acs;
	public AudioClip acs2;
	public AudioClip s7hooray;
	public AudioClip s7goal;
	GameObject ic;
	GameObject ac;
	GameObject move;

	/// <summary>
	/// Static, so every s19objchk shares it; Start resets it to 0. Cases 2 to 10 and the swap each
	/// add one, and 11 marks the all-clear as done.
	/// </summary>
	static int OC;

	// Use this for initialization--------------------------------------------------
	void Start () {
		a1 = GameObject.Find ("a1");
		a2 = GameObject.Find ("a2");
		a3 = GameObject.Find ("a3");
		a4 = GameObject.Find ("a4");
		a5 = GameObject.Find ("a5");
		a6 = GameObject.Find ("a6");
		a7 = GameObject.Find ("a7");
		a8 = GameObject.Find ("a8");
		a9 = GameObject.Find ("a9");
		a10 = GameObject.Find ("a10");
		ball = GameObject.Find ("ball");
		ball2 = GameObject.Find ("ball2");
		gfl = GameObject.Find ("gfl");
		gfr = GameObject.Find ("gfr");
		gfs = GameObject.Find ("gfs");
		gfb = GameObject.Find ("gfb");
		aircraft = GameObject.Find ("aircraft");
		airsmoke = GameObject.Find ("airsmoke");
		mysound = GetComponent<AudioSource> ();	
		gfa = GameObject.Find ("gfa");
		gfa2 = GameObject.Find ("gfa2");
		gma = GameObject.Find ("gma");
		ac = GameObject.Find ("ac");
		ic = GameObject.Find ("ic");
		move = GameObject.Find ("move");
		st1 = GameObject.Find ("scoretext");
		cam = GameObject.Find ("cammgr");
		mcam = GameObject.Find ("MainCamera");
		eb = GameObject.Find ("eb");
		nb = GameObject.Find ("nb");
		ub = GameObject.Find ("ub");

		OC = 0;

		// Both polling loops start here and keep running while this component exists, for up to
		// 10000 passes each.
		StartCoroutine (occount ());
		StartCoroutine (iccount ());

		// These objects are hidden only after every Find above has run, because GameObject.Find
		// skips inactive objects and the fields would stay null.
		airsmoke.SetActive (false);
		airsmoke.SetActive (false);
		eb.SetActive (false);
		ic.SetActive (false);
		ac.SetActive (false);
		nb.SetActive (false);
		ub.SetActive (false);

		gfa2.SetActive (false); //gfa2 is garbage's sprite of clear-stage
		// The intro audio and idle loops run alongside the polling coroutines.
		StartCoroutine (startsound ());
	}

	public void gmajump()
	{
		//called by s19startmove.cs
		gma = GameObject.Find ("gma");
		// gma is hidden at scene start, so the Find above only succeeds once s19startmove has
		// shown it again. Each call starts another bounce loop.
		StartCoroutine (gmapingpong ());
	}

	public void hooray()
	{
		//called by s19gmachk.cs
		mysound.PlayOneShot (s7hooray,0.7f);
	}

	public void dmbplay()
	{
		mysound.Stop ();
		mysound.PlayOneShot (dmb);
	}

	public void OnTriggerEnter(Collider col)
	{		
		// The tag checks are not chained with else, but an object has a single tag, so at most one
		// branch runs per entry. case1 alone moves the camera, starts the aircraft exit and
		// unlocks stage 8, and it does not add to OC. Another entry with the same tag repeats its
		// branch.
		if(col.gameObject.tag == "case1"){
			iTween.MoveTo(mcam,iTween.Hash("z",4,"time",3,"delay",0.5,"easeType", iTween.EaseType.easeInOutQuad));
			// Each hit raises its marker, a1 to a10, by 6.5 units along its local y.
			a1.transform.Translate (new Vector3 (0, 6.5f, 0));		
			eb.SetActive (true);
			StartCoroutine (airmove ());
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
			// stageopen only rises here, and a stored value of 8 or more is left unchanged.
			if (PlayerPrefs.GetInt ("stageopen") < 8) {
				PlayerPrefs.SetInt ("stageopen", 8);
				PlayerPrefs.Save ();
			}
		}
		if(col.gameObject.tag == "case2"){
			// Nine hits on cases 2 to 10 plus the increment at the swap give the 10 that occount
			// treats as the all-clear.
			OC += 1;
			a2.transform.Translate (new Vector3 (0, 6.5f, 0));
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
		}
		if(col.gameObject.tag == "case3"){
			OC += 1;
			a3.transform.Translate (new Vector3 (0, 6.5f, 0));
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
		}
		if(col.gameObject.tag == "case4"){
			OC += 1;
			a4.transform.Translate (new Vector3 (0, 6.5f, 0));
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
		}
		if(col.gameObject.tag == "case5"){
			OC += 1;
			a5.transform.Translate (new Vector3 (0, 6.5f, 0));
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
		}
		if(col.gameObject.tag == "case6"){
			OC += 1;
			a6.transform.Translate (new Vector3 (0, 6.5f, 0));
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
		}
		if(col.gameObject.tag == "case7"){
			OC += 1;
			a7.transform.Translate (new Vector3 (0, 6.5f, 0));
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
		}
		if(col.gameObject.tag == "case8"){
			OC += 1;
			a8.transform.Translate (new Vector3 (0, 6.5f, 0));
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
		}
		if(col.gameObject.tag == "case9"){
			OC += 1;
			a9.transform.Translate (new Vector3 (0, 6.5f, 0));
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
		}
		if(col.gameObject.tag == "case10"){
			OC += 1;
			a10.transform.Translate (new Vector3 (0, 6.5f, 0));
			StartCoroutine (money1000plus ());
			pointmgr.PT += 1;
			mysound.PlayOneShot (f1);
		}
	}

	IEnumerator airmove()
	{
		// Timeline from the call: the aircraft flies to x 300 between 3 s and 13 s, pitches to 80
		// at 6.2 s and levels out over 6.7 to 8.2 s. The buttons and the end camera turn on at 4 s
		// and the smoke at 6.5 s.
		iTween.MoveTo(aircraft,iTween.Hash("x",300,"time",10,"delay",3,"easeType", iTween.EaseType.linear));
		iTween.RotateTo(aircraft,iTween.Hash("x",80,"time",0.2,"delay",6.2,"easeType",iTween.EaseType.linear));
		iTween.RotateTo(aircraft,iTween.Hash("x",0,"time",1.5,"delay",6.7,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds (4f);
		ub.SetActive (true);
		nb.SetActive (true);
		// The label text is replaced only when the stored language string is korean; otherwise it
		// keeps its scene text.
		if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
			nb.GetComponent<Text> ().text = ">>> 다음 스테이지 >>>";
		}
		cam.GetComponent<s19endcam> ().enabled = true;

		yield return new WaitForSeconds (2.5f);
		airsmoke.SetActive (true);
	} 

	IEnumerator gmapingpong()
	{
		int count = 0;
		// OC is read once per bounce, so a new hit changes the height only from the next bounce
		// on.
		while (count < 10000) {
			if (OC == 0) {
				fh = 20;
				ft = 1;
			}
			if(OC == 1 ){
				fh = 30;
				ft = 1.1f;
			}
			if(OC == 2 ){ 
				fh = 50;
				ft = 1.3f;
			}
			if(OC == 3 ){
				fh = 80;
				ft = 1.6f;
			}
			if(OC == 4 ){
				fh = 120;
				ft = 2.1f;
			}
			if(OC == 5 ){
				fh = 170;
				ft = 2.6f;
			}
			if(OC == 6 ){
				fh = 230;
				ft = 3.2f;
			}
			if(OC == 7 ){
				fh = 250;
				ft = 3.9f;
			}
			if(OC == 8 ){
				fh = 250;
				ft = 4.1f;
			}
			// From 7 on the height stays at 250 and only the time grows. Any OC above 9, including
			// 10 and 11 after the all-clear, uses 4.3 s.
			if(OC >= 9 ){
				fh = 250;
				ft = 4.3f;
			}
			// One bounce rises to fh over ft with ease-out, then falls to y 4 over ft after a
			// delay of ft. Waiting 2·ft before the next pass keeps bounces from overlapping; with
			// OC at 3, gma reaches 80 at 1.6 s and is back down at 3.2 s.
			iTween.MoveTo (gma, iTween.Hash ("y", fh, "time", ft, "delay", 0, "easeType", iTween.EaseType.easeOutQuad));
			iTween.MoveTo (gma, iTween.Hash ("y", 4, "time", ft, "delay", ft, "easeType", iTween.EaseType.easeInQuad));
			yield return new WaitForSeconds (ft + ft);
			count++;
		}
	}

	/// <summary>
	/// Polls OC once a second. The checks must stay in this order. The swap runs once from 7 hits
	/// on, as two hits within a second can take OC past 7; the all-clear moves OC past 10.
	/// </summary>
	IEnumerator occount()
	{
		int count = 0;
		while (count < 10000) {
			if (OC >= 7 && !swap) {
				swap = true;
				gfa.SetActive (false);
				gfa2.SetActive (true);
				iTween.MoveTo (gfa2,iTween.Hash ("x",-2,"time",4,"delay",0,"easeType",iTween.EaseType.easeOutQuad));
				iTween.MoveTo (ball2,iTween.Hash ("x",20,"time",4,"delay",0,"easeType",iTween.EaseType.easeOutQuad));
				iTween.RotateTo(gfa2,iTween.Hash("y",10,"time",0.2,"delay",4,"easeType",iTween.EaseType.easeInOutQuad));				
				mysound.PlayOneShot (s7_2);		
				// Counts toward the 10 needed for the all-clear.
				OC += 1;
			}
			if (OC == 10) {
				// OC is set to 11 before the first yield, so the next poll cannot start the
				// all-clear a second time.
				OC = 11;
				yield return new WaitForSeconds (1f);
				mysound.PlayOneShot (acs);
				yield return new WaitForSeconds (1f);
				ac.SetActive (true);
				if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
					ac.GetComponent<Text>().text = "싹  쓸  이  !!!";
				}
				// ac slides in from x 1600 in 0.1 s, holds for 4.5 s, then slides out to x -600.
				iTween.MoveFrom (ac, iTween.Hash ("x", 1600, "time", 0.1, "delay", 0f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo (ac, iTween.Hash ("x", -600, "time", 0.1, "delay", 4.5, "easeType", iTween.EaseType.linear));
				StartCoroutine (allclear ());
				yield return new WaitForSeconds (4.5f);
				mysound.PlayOneShot (acs2,0.1f);
			}
			yield return new WaitForSeconds (1f);
			count++;
		}
	}

	IEnumerator iccount()
	{
		int count = 0;
		while (count < 10000) {
			yield return new WaitForSeconds (2f);
			// Every 2 s this checks two things: whether lefttimes.LT is 0 and whether move is at x
			// -3.58 or less. If both hold, ic blinks on, off, on, off, on in 0.5 s steps and stays
			// shown; otherwise it is hidden. A blink pass adds 2 s, so that cycle takes 4 s.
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

	IEnumerator allclear()
	{
		yield return new WaitForSeconds (0.5f);
		int count = 0;
		// 30 passes of 0.1 s add 3000 points over 3 s. Each pass pulses the score text to scale
		// 1.6 and back to 1.5 and tips ac 30 degrees and back.
		while (count < 30) {
			ScoreManager.score += 100;
			mysound.PlayOneShot (cash2,0.04f);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			ac.transform.Rotate (new Vector3(30f, 0, 0));
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			ac.transform.Rotate (new Vector3(-30f, 0, 0));
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}

	IEnumerator startsound()
	{
		mysound.PlayOneShot (s7_1);

		// These loops ping-pong without end, and gfr starts 0.5 s after the others. After that,
		// s7_2 plays at 1, 2, 3, 4 and 5 s, and s7_3 and s7goal play together at 12.4 s.
		iTween.MoveTo(ball,iTween.Hash("y",7.6f,"time",0.25,"delay",0,"easeType",iTween.EaseType.easeOutCubic,"looptype",iTween.LoopType.pingPong));
		iTween.MoveTo(gfb,iTween.Hash("y",7.4f,"time",0.25,"delay",0,"easeType",iTween.EaseType.easeOutQuad,"looptype",iTween.LoopType.pingPong));
		iTween.RotateTo(gfs,iTween.Hash("x",8f,"time",0.15,"delay",0.1,"easeType",iTween.EaseType.easeOutQuad,"looptype",iTween.LoopType.pingPong));
		iTween.RotateTo(gfl,iTween.Hash("x",0f,"time",0.5,"delay",0,"easeType",iTween.EaseType.easeOutCubic,"looptype",iTween.LoopType.pingPong));
		yield return new WaitForSeconds (0.5f);
		iTween.RotateTo(gfr,iTween.Hash("x",0f,"time",0.5,"delay",0,"easeType",iTween.EaseType.easeOutCubic,"looptype",iTween.LoopType.pingPong));
		yield return new WaitForSeconds (0.5f);

		mysound.PlayOneShot (s7_2);
		yield return new WaitForSeconds (1f);
		mysound.PlayOneShot (s7_2);
		yield return new WaitForSeconds (1f);
		mysound.PlayOneShot (s7_2);
		yield return new WaitForSeconds (1f);
		mysound.PlayOneShot (s7_2);
		yield return new WaitForSeconds (1f);
		mysound.PlayOneShot (s7_2);

		yield return new WaitForSeconds (7.4f);
		mysound.PlayOneShot (s7_3);
		mysound.PlayOneShot (s7goal);

	}

	IEnumerator money1000plus()
	{
		// After a 1 s pause, 10 steps of 100 at 0.1 s intervals add 1000 over one second.
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 10) {
			ScoreManager.score += 100;
			yield return new WaitForSeconds (0.1f);
			count++;
		}
	}

	/// <summary>
	/// Same pattern with 15 steps of 100, adding 1500; the total is always steps times increment.
	/// </summary>
	IEnumerator money1500plus()
	{
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 15) {
			ScoreManager.score += 100;
			yield return new WaitForSeconds (0.1f);
			count++;
		}
	}

	/// <summary>
	/// 20 steps of 100 add 2000 over two seconds.
	/// </summary>
	IEnumerator money2000plus()
	{
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 20) {
			ScoreManager.score += 100;
			yield return new WaitForSeconds (0.1f);
			count++;
		}
	}

	/// <summary>
	/// The step grows to 1000 here: 5 steps add 5000, and the next coroutine's 10 steps add 10000.
	/// </summary>
	IEnumerator money5000plus()
	{
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 5) {
			ScoreManager.score += 1000;
			yield return new WaitForSeconds (0.1f);
			count++;
		}
	}

	IEnumerator money10000plus()
	{
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 10) {
			ScoreManager.score += 1000;
			yield return new WaitForSeconds (0.1f);
			count++;
		}
	}

}
