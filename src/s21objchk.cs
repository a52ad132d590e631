/*
 * Runs scoring and the ending from trigger entries on this object. OnTriggerEnter matches the
 * collider's tag. Each of twelve case tags lowers one object to y 0, for most of them restarts
 * looping tweens, raises the static counter OC (and HC for eight of them), adds a point, and
 * starts a money coroutine that counts up ScoreManager.score. The goal tag runs the ending and
 * raises the stageopen preference. Two polling coroutines started in Start react to the counters
 * and to lefttimes.LT.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class s21objchk : MonoBehaviour {

	GameObject eb;
	GameObject nb;
	GameObject ub;
	GameObject st1;
	GameObject goal;
	GameObject scw;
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
	GameObject a11;
	GameObject a12;
	GameObject a13;
	GameObject a1p1;
	GameObject a1p2;
	GameObject a1p3;
	GameObject a2p1;
	GameObject a3p1;
	GameObject a3p2;
	GameObject a4p1;
	GameObject a4p2;
	GameObject a4p3;
	GameObject a6p1;
	GameObject a6p2;
	GameObject a6p3;
	GameObject a9p1;
	GameObject a9p2;
	GameObject a11p1;
	GameObject colpad;
	GameObject pts;
	GameObject cam;
	GameObject ic;
	GameObject ac;
	GameObject move;
	public AudioClip cash2;
	public AudioClip acs;
	public AudioClip acs2;
	public AudioClip ship;
	public AudioClip wave;
	public AudioClip dive;
	public AudioClip cash;
	public AudioClip dmb;
	public AudioClip f1;
	public AudioClip s10end;
	public AudioClip s10brass;
	public AudioClip s10guitar;
	public AudioClip s10keyboard;
	public AudioClip s10drum;
	/// <summary>
	/// Public, but Start replaces it with this object's own AudioSource, so every clip here plays
	/// through that one source.
	/// </summary>
	public AudioSource mysound;
	/// <summary>
	/// Static, so one value is shared by all instances. Each entry into any of the twelve case
	/// triggers adds one, and occount sets it back to 0 when it pays the bonus.
	/// </summary>
	static int OC;
	/// <summary>
	/// Raised only by case1–4, 6, 7, 9 and 11, eight tags in all, so one entry into each brings it
	/// to the 8 that occount looks for.
	/// </summary>
	static int HC;
	// Use this for initialization
	void Start () {
		goal = GameObject.Find ("broadcam");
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
		a11 = GameObject.Find ("a11");
		a12 = GameObject.Find ("a12");
		a13 = GameObject.Find ("a13");
		a1p1 = GameObject.Find ("a1p1");
		a1p2 = GameObject.Find ("a1p2");
		a1p3 = GameObject.Find ("a1p3");
		a2p1 = GameObject.Find ("a2p1");
		a3p1 = GameObject.Find ("a3p1");
		a3p2 = GameObject.Find ("a3p2");
		a4p1 = GameObject.Find ("a4p1");
		a4p2 = GameObject.Find ("a4p2");
		a4p3 = GameObject.Find ("a4p3");
		a6p1 = GameObject.Find ("a6p1");
		a6p2 = GameObject.Find ("a6p2");
		a6p3 = GameObject.Find ("a6p3");
		a9p1 = GameObject.Find ("a9p1");
		a9p2 = GameObject.Find ("a9p2");
		a11p1 = GameObject.Find ("a11p1");
		st1 = GameObject.Find ("scoretext");
		scw = GameObject.Find ("scw");
		pts = GameObject.Find ("pts");
		mysound = GetComponent<AudioSource> ();
		eb = GameObject.Find ("eb");
		nb = GameObject.Find ("nb");
		ub = GameObject.Find ("ub");
		colpad = GameObject.Find ("colpad");
		ac = GameObject.Find ("ac");
		ic = GameObject.Find ("ic");
		move = GameObject.Find ("move");
		cam = GameObject.Find ("cammgr");
		OC = 0;
		HC = 0;
		// These objects are hidden only after they have been found, because GameObject.Find skips
		// inactive objects. The stored references are what this code uses to turn them back on
		// later.
		eb.SetActive (false);
		ic.SetActive (false);
		ac.SetActive (false);
		StartCoroutine (occount());
		StartCoroutine (iccount());
		ub.SetActive (false);
		nb.SetActive (false);
		colpad.SetActive (false);
		StartCoroutine (startsound ());
	}
	public void dmbplay (){
		mysound.Stop ();
		mysound.PlayOneShot (dmb);
	}
	/// <summary>
	/// A collider has one tag, so at most one of these branches runs per entry. Entering a trigger
	/// again adds to OC, HC, the point and the score again.
	/// </summary>
	public void OnTriggerEnter(Collider col)
	{

		if (col.gameObject.tag == "case1") {
			OC = OC + 1;
			HC = HC + 1;
			// Each case lowers its object to world y 0 over 5 s, linear and without looping.
			iTween.MoveTo(a1,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			// These restart, with the same values, the ping-pong tweens that s21moves starts for
			// these objects.
			iTween.RotateTo (a1p1, iTween.Hash("z",140,"time",0.3f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
			iTween.RotateTo (a1p2, iTween.Hash("z",-90,"time",0.2f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
			iTween.RotateTo (a1p3, iTween.Hash("y",120,"time",0.1f, "delay", 1.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
			// The score arrives as a count-up after 1 s, not at once. money1500plus here (also
			// case5, 6 and 8) adds 1500, case4 adds 2000, and the remaining cases and the goal add
			// 1000.
			StartCoroutine (money1500plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (s10drum);
		}
		if (col.gameObject.tag == "case2") {
			OC = OC + 1;
			HC = HC + 1;
			iTween.MoveTo(a2,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			iTween.RotateTo (a2p1, iTween.Hash("y",230,"time",1f, "delay", 3f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
			StartCoroutine (money1000plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (f1, 0.3f);
		}
		if (col.gameObject.tag == "case3") {
			OC = OC + 1;
			HC = HC + 1;
			iTween.MoveTo(a3,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			iTween.RotateTo (a3p1, iTween.Hash("y",110,"time", 2f, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
			iTween.RotateTo (a3p2, iTween.Hash("x",45,"time", 2f, "delay",  1f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
			StartCoroutine (money1000plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (s10brass);
		}
		if (col.gameObject.tag == "case4") {
			OC = OC + 1;
			HC = HC + 1;
			iTween.MoveTo(a4,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			iTween.RotateTo (a4p1, iTween.Hash("y",170,"time",0.3f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
			iTween.RotateTo (a4p2, iTween.Hash("y",92,"time",0.2f,  "delay",1.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
			iTween.RotateTo (a4p3, iTween.Hash("x",20,"time",0.2f,"delay", 0.0f, "easeType", iTween.EaseType.easeInQuad, "looptype", iTween.LoopType.pingPong));
			StartCoroutine (money2000plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (s10guitar);
		}
		if (col.gameObject.tag == "case5") {
			// case5, like case8, 10 and 12, raises OC but not HC, so it counts toward the 12-entry
			// bonus but not toward the 8 that enable the end move.
			OC = OC + 1;
			iTween.MoveTo(a5,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			StartCoroutine (money1500plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (f1, 0.5f);
			mysound.PlayOneShot (dmb, 1f);
		}
		if (col.gameObject.tag == "case6") {
			OC = OC + 1;
			HC = HC + 1;
			iTween.MoveTo(a6,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			iTween.RotateTo (a6p1, iTween.Hash("z",160,"time",0.3f, "delay", 0.0f,"easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			iTween.RotateTo (a6p2, iTween.Hash("z",-30,"time",0.2f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
			StartCoroutine (money1500plus());
			// a6p3's ping-pong starts only 6 s later through pianomanchest, while a6p1 and a6p2
			// restart at once.
			StartCoroutine (pianomanchest());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (s10keyboard);
		}
		if (col.gameObject.tag == "case7") {
			OC = OC + 1;
			HC = HC + 1;
			iTween.MoveTo(a7,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			StartCoroutine (money1000plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (f1, 0.3f);
		}
		if (col.gameObject.tag == "case8") {
			OC = OC + 1;
			iTween.MoveTo(a8,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			StartCoroutine (money1500plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (f1, 0.5f);
			mysound.PlayOneShot (dmb, 1f);
		}
		if (col.gameObject.tag == "case9") {
			OC = OC + 1;
			HC = HC + 1;
			iTween.MoveTo(a9,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			iTween.RotateTo (a9p1, iTween.Hash("z",-80,"time",0.5f,"delay", 0.0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
			iTween.RotateTo (a9p2, iTween.Hash("z",-30,"time", 0.25f, "delay", 0.0f,"easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
			StartCoroutine (money1000plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (f1, 0.3f);
		}
		if (col.gameObject.tag == "case10") {
			OC = OC + 1;
			iTween.MoveTo(a10,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			StartCoroutine (money1000plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (f1, 0.5f);
			mysound.PlayOneShot (dmb, 1f);
		}
		if (col.gameObject.tag == "case11") {
			OC = OC + 1;
			HC = HC + 1;
			iTween.MoveTo(a11,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			iTween.RotateTo (a11p1, iTween.Hash("y",170,"time",0.2f,"delay",2f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
			StartCoroutine (money1000plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (f1, 0.3f);
		}
		if (col.gameObject.tag == "case12") {
			OC = OC + 1;
			iTween.MoveTo(a12,iTween.Hash("y",0,"time",5f, "delay", 0f,"easeType", iTween.EaseType.linear));
			StartCoroutine (money1000plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.PlayOneShot (f1, 0.5f);
			mysound.PlayOneShot (dmb, 1f);
		}
		if (col.gameObject.tag == "goal") {
			iTween.MoveTo(a13,iTween.Hash("y",0,"time",3f, "delay", 0f,"easeType", iTween.EaseType.linear));
			StartCoroutine (money1000plus());
			pointmgr.PT = pointmgr.PT + 1;
			mysound.Stop ();
			mysound.PlayOneShot (s10end);
			eb.SetActive (true);
			ub.SetActive (true);
			nb.SetActive(true);
			// Only when the systemlanguage preference is korean is nb's label replaced with a
			// Korean string; otherwise its scene text stays.
			if (PlayerPrefs.GetString ("systemlanguage") == "korean"){
				nb.GetComponent<Text>().text = ">>> 다음 스테이지 >>>";
			}
			colpad.SetActive (true);
			// Turns on s21endcam on the object found as cammgr. scwjump turns on s21scwjump on scw
			// 4 s later, and Unity runs that script's Start when it is first enabled, starting its
			// path move.
			cam.GetComponent<s21endcam> ().enabled = true;
			StartCoroutine (scwjump ());
			// Progress only rises. GetInt gives 0 for a missing key, so a first clear or any value
			// below 11 becomes 11 and is saved at once, while a higher value is left alone.
			if(PlayerPrefs.GetInt("stageopen") < 11)
			{
				PlayerPrefs.SetInt("stageopen", 11);
				PlayerPrefs.Save();               
			}
		}
	}
	/// <summary>
	/// Checks once per second for at most 10000 ticks, about 2.8 hours. The waits inside the bonus
	/// also pause these checks.
	/// </summary>
	IEnumerator occount()
	{
		int count = 0;
		while (count < 10000) {
			yield return new WaitForSeconds (1);
			// OC is zeroed before any wait, so the bonus fires once per twelve entries. Example:
			// twelve case entries bring OC to 12, the bonus runs, and OC starts over at 0.
			if (OC >= 12) {
				OC = 0;
				yield return new WaitForSeconds (1);
				mysound.PlayOneShot (acs);
				yield return new WaitForSeconds (1);
				ac.SetActive (true);
				if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
					ac.GetComponent<Text> ().text = "싹  쓸  이  !!!";
				}
				// ac slides in from x 1600 to where it sits in 0.1 s, then after 4.5 s slides out
				// to x -600, in step with the 4.5 s wait before acs2.
				iTween.MoveFrom (ac, iTween.Hash ("x", 1600, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo (ac, iTween.Hash ("x", -600, "time", 0.1f, "delay", 4.5f, "easeType", iTween.EaseType.linear));
				StartCoroutine (allclear ());
				yield return new WaitForSeconds (4.5f);	
				mysound.PlayOneShot (acs2, 0.1f);
			}
			// Equality is tested each tick, so while HC is 8 the enable repeats every second; any
			// other value leaves s21endmove as it is.
			if (HC == 8) {	
				goal.GetComponent<s21endmove> ().enabled = true;
			}
			count++;
		}
		
	}
	IEnumerator iccount()
	{
		int count = 0;
		for (; count < 10000; count++) {
			yield return new WaitForSeconds (2);
			if (lefttimes.LT == 0) {
				// With no time left and move at or left of x -3.58, ic blinks on, off, on, off, on
				// over 2 s. continue skips the hide below, so ic stays shown until a later tick
				// finds the condition false.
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
					continue;
				}
			}	
			ic.SetActive (false);
		}
		
	}
	/// <summary>
	/// After 0.5 s, adds 30 × 100 = 3000 over about 3 s. Each step pulses scoretext to scale 1.6
	/// and back to 1.5 and tilts ac by 30° and back, so ac ends as it started.
	/// </summary>
	IEnumerator allclear()
	{
		yield return new WaitForSeconds (0.5f);
		int count = 0;
		while (count < 30) {
			ScoreManager.score = ScoreManager.score + 100;
			mysound.PlayOneShot (cash2, 0.04f);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			ac.transform.Rotate(new Vector3(30,0,0));
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			ac.transform.Rotate(new Vector3(-30,0,0));
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
	IEnumerator scwjump()
	{
		yield return new WaitForSeconds (4);
		scw.GetComponent<s21scwjump> ().enabled = true;
	}
	/// <summary>
	/// ship and wave start together as one-shots, and pts is hidden 6 s later.
	/// </summary>
	IEnumerator startsound()
	{
		mysound.PlayOneShot (ship);
		mysound.PlayOneShot (wave);
		yield return new WaitForSeconds (6f);
		pts.SetActive (false);
	}
	IEnumerator pianomanchest()
	{
		yield return new WaitForSeconds (6);
		iTween.MoveTo(a6p3,iTween.Hash("z",16.5,"time",0.5f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
	}
	/// <summary>
	/// All the money coroutines share one pattern: wait 1 s, then repeat a 0.1 s step that adds to
	/// the score, plays cash and pulses scoretext's scale. Here 10 × 100 = 1000 in about 1 s.
	/// </summary>
	IEnumerator money1000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 10) {
			ScoreManager.score = ScoreManager.score + 100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
	/// <summary>
	/// 15 × 100 = 1500 in about 1.5 s.
	/// </summary>
	IEnumerator money1500plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 15) {
			ScoreManager.score = ScoreManager.score + 100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
	/// <summary>
	/// 20 × 100 = 2000 in about 2 s.
	/// </summary>
	IEnumerator money2000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 20) {
			ScoreManager.score = ScoreManager.score + 100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
	/// <summary>
	/// Steps of 1000 here: 5 × 1000 = 5000 in about 0.5 s.
	/// </summary>
	IEnumerator money5000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 5) {
			ScoreManager.score = ScoreManager.score + 1000;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
	/// <summary>
	/// 10 × 1000 = 10000 in about 1 s.
	/// </summary>
	IEnumerator money10000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 10) {
			ScoreManager.score = ScoreManager.score + 1000;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
}
