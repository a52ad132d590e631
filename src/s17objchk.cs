/*
 * Runs one stage from a trigger. Objects tagged 1f, 2f or 3f that enter it are parked at a fixed
 * spot. Each adds to OC and pointmgr.PT, starts a 1000-point payout and sends a car off with
 * iTween. Once a second, occount reads OC: at 7 or more it enables s17board on the goal, and at 9
 * it plays the all-clear banner and a 3000-point bonus. A goal hit ends the stage, shows the end
 * UI and enables s17endcam. Start must look up every named object before it hides any of them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class s17objchk : MonoBehaviour {
	private GameObject eb;
	private GameObject nb;
	private GameObject ub;
	private GameObject goal;
	private GameObject green;
	private GameObject bg;
	private GameObject cammgr;
	private GameObject c1;
	private GameObject c2;
	private GameObject c3;
	private GameObject c5;
	private GameObject st1;
	private GameObject mb;
	public AudioClip cash2;
	public AudioClip acs;
	public AudioClip acs2;
	private GameObject ic;
	private GameObject ac;
	private GameObject move;
	/// <summary>
	/// Static, so every instance shares this count; each Start resets it to 0. OC counts target
	/// hits for occount.
	/// </summary>
	private static int OC;
	public AudioClip dmb;
	public AudioClip f1;
	public AudioClip f2;
	public AudioClip f3;
	public AudioClip s10end;
	public AudioClip s5_1;
	public AudioClip s5_2;
	public AudioClip s5_3;
	public AudioClip s5_4;
	public AudioClip cash;
	public AudioSource mysound;
	// Use this for initialization
	void Start () {

		mysound = GetComponent<AudioSource>();
		
		ac  = GameObject.Find ("ac");
		ic  = GameObject.Find ("ic");
		move = GameObject.Find ("move");
		
		eb = GameObject.Find ("eb");
		nb = GameObject.Find ("nb");
		ub = GameObject.Find ("ub");
		green = GameObject.Find ("green");
		bg = GameObject.Find("blackground");

		goal = GameObject.FindWithTag ("goal");
		cammgr = GameObject.Find ("cammgr");

		c1 = GameObject.Find ("car1");
		c2 = GameObject.Find ("car2");
		c3 = GameObject.Find ("car3");
		c5 = GameObject.Find ("car5");
		
		st1 = GameObject.Find("scoretext");

		mb = GameObject.Find ("myboss");
		
		OC = 0;
		
		// GameObject.Find only returns active objects, so these are looked up above before being
		// hidden here; the goal branch and nbcon switch them back on.
		green.SetActive (false);

		
		ub.SetActive (false);
		nb.SetActive (false);
		eb.SetActive (false);
		ic.SetActive (false);
		ac.SetActive (false);

		// These are started by string name, so they run side by side with OnTriggerEnter and can
		// only be stopped by the same string.
		StartCoroutine ("occount");
		StartCoroutine ("iccount");
		StartCoroutine ("startsound");
	}
	
	/// <summary>
	/// Stop silences whatever is playing on mysound, so dmb is not layered over earlier clips.
	/// </summary>
	public void dmbplay (){
		mysound.Stop ();
		mysound.PlayOneShot (dmb);
	}

	void OnTriggerEnter(Collider col){

		// Each target hit adds 1 to OC and 1 to PT, parks the object at (2, 2.8, -4.5) and pays
		// 1000 through money1000plus one second later.
		if(col.gameObject.tag == "1f"){
			OC += 1;
			col.gameObject.transform.position = new Vector3 (2f,2.8f,-4.5f);
			StartCoroutine ("money1000plus");
			pointmgr.PT += 1;
			mysound.PlayOneShot(f1);
			iTween.MoveTo (c1, iTween.Hash("x",300f,"time",12f,"delay",0f,"easeType",iTween.EaseType.linear));

		}

		if(col.gameObject.tag == "2f"){
			OC += 1;
			col.gameObject.transform.position = new Vector3 (2f,2.8f,-4.5f);
			StartCoroutine ("money1000plus");
			pointmgr.PT += 1;
			mysound.PlayOneShot(f2);
			// The two car2 tweens are staggered by their delays: it eases to x = 60 over 7 s, then
			// from 10 s to 15 s it leaves for x = -200.
			iTween.MoveTo (c2, iTween.Hash("x",60f,"time",7f,"delay",0f,"easeType",iTween.EaseType.easeOutSine));
			iTween.MoveTo (c2, iTween.Hash("x",-200f,"time",5f,"delay",10f,"easeType",iTween.EaseType.easeInQuad));
		}

		if(col.gameObject.tag == "3f"){
			OC += 1;
			col.gameObject.transform.position = new Vector3 (2f,2.8f,-4.5f);
			StartCoroutine ("money1000plus");
			pointmgr.PT += 1;
			mysound.PlayOneShot(f3);
			iTween.MoveTo (c3, iTween.Hash("x",-200f,"time",10f,"delay",0f,"easeType",iTween.EaseType.linear));
		}
		// The goal adds a point but does not touch OC. It stops the current audio before the
		// ending clip, and nbcon shows the next-stage buttons 5 s later.
		if(col.gameObject.tag == "goal"){
			pointmgr.PT +=1;
			eb.SetActive (true);
			bg.SetActive (false);
			green.SetActive (true);
			col.gameObject.transform.position = new Vector3 (2f,2.8f,-4.5f);
			mysound.Stop ();
			mysound.PlayOneShot (s10end);
			StartCoroutine ("nbcon");
			cammgr.GetComponent<s17endcam> ().enabled = true;

			// Only raises stageopen, so a saved value of 6 or more is kept and replaying never
			// lowers progress.
			if (PlayerPrefs.GetInt ("stageopen") < 6) {
				
				PlayerPrefs.SetInt ("stageopen", 6);
				PlayerPrefs.Save ();
			}

		}


	}

	/// <summary>
	/// Polls OC once a second for up to 10000 ticks; the waits inside the all-clear branch stretch
	/// that tick by about 6.5 s.
	/// </summary>
	IEnumerator occount(){
		int count = 0;
		while (count < 10000) { 
			yield return new WaitForSeconds (1.0f);
			// All nine targets hit: reset OC first so the bonus cannot fire twice while this loop
			// is waiting, and switch the goal board on, as the check below then sees 0.
			if(OC == 9){
				OC = 0;
				goal.GetComponent<s17board> ().enabled = true;
				yield return new WaitForSeconds (1.0f);
				mysound.PlayOneShot (acs);
				yield return new WaitForSeconds (1.0f);
				ac.SetActive (true);
				// The banner text changes only when the saved language is korean; otherwise the
				// scene's text stays.
				if(PlayerPrefs.GetString("systemlanguage") == "korean")
				{
					ac.GetComponent<Text>().text = "싹  쓸  이  !!!";
				}
				// MoveFrom brings the banner in from x = 1600 in 0.1 s; after 4.5 s, MoveTo sends
				// it off to x = -600.
				iTween.MoveFrom (ac, iTween.Hash("x",1600,"time",0.1f,"delay",0f,"easeType",iTween.EaseType.linear));
				iTween.MoveTo (ac, iTween.Hash("x",-600,"time",0.1f,"delay",4.5f,"easeType",iTween.EaseType.linear));
				StartCoroutine ("allclear");
				
				yield return new WaitForSeconds (4.5f);
				mysound.PlayOneShot (acs2,0.1f);
			}
			
			if (OC >= 7) {
				goal.GetComponent<s17board> ().enabled = true;
			}
			
			count++;
		}
	}
	/// <summary>
	/// Every 2 s, while lefttimes.LT is 0 and move sits at x &lt;= -3.58, blinks ic twice and
	/// leaves it on, which adds 2 s to that cycle; otherwise ic is hidden.
	/// </summary>
	IEnumerator iccount(){
		int count = 0;
		while (count < 10000) { 
			yield return new WaitForSeconds (2.0f);
			if ((lefttimes.LT == 0) && (move.transform.position.x <= -3.58f)) {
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
	/// Pays 30 × 100 = 3000 in 0.1 s steps, pulsing the score text between scales 1.6 and 1.5 and
	/// tipping ac 30 degrees and back each step.
	/// </summary>
	IEnumerator allclear(){
		
		yield return new WaitForSeconds (0.5f);
		int count = 0;
		while (count < 30) {
			
			ScoreManager.score += 100;

			
			mysound.PlayOneShot (cash2,0.04f);
			
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			ac.transform.Rotate (new Vector3 (30f, 0, 0));
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			ac.transform.Rotate (new Vector3 (-30f, 0, 0));
			yield return new WaitForSeconds (0.05f);
			
			count++;
		}
	}
	
	
	/// <summary>
	/// From the goal: ub and nb show at 5 s; car5 starts toward x = 100 at 17 s and leaves for x =
	/// -200 at 27 s; myboss is hidden at 25 s.
	/// </summary>
	IEnumerator nbcon(){
		yield return new WaitForSeconds (5f);
		ub.SetActive (true);
		nb.SetActive (true);
		if(PlayerPrefs.GetString("systemlanguage") == "korean")
		{
			nb.GetComponent<Text>().text = ">>> 다음 스테이지 >>>";
		}
		yield return new WaitForSeconds (12f);
		
		iTween.MoveTo (c5, iTween.Hash("x",100f,"time",7f,"delay",0f,"easeType",iTween.EaseType.easeOutSine));
		iTween.MoveTo (c5, iTween.Hash("x",-200f,"time", 5f,"delay",10f,"easeType",iTween.EaseType.easeInQuad));
		yield return new WaitForSeconds (8f);
		mb.SetActive (false);
		
		
	}
	/// <summary>
	/// Intro clips play at 0 s (s5_2), 6 s (s5_1), and then s5_4 at 7.5, 8.5 and 9.5 s after Start.
	/// </summary>
	IEnumerator startsound(){
		mysound.PlayOneShot (s5_2);
		yield return new WaitForSeconds (6f);
		mysound.PlayOneShot (s5_1);
		yield return new WaitForSeconds (1.5f);
		mysound.PlayOneShot (s5_4);
		yield return new WaitForSeconds (1f);
		mysound.PlayOneShot (s5_4);
		yield return new WaitForSeconds (1f);
		mysound.PlayOneShot (s5_4);
	}
	
	
	//money - etc
	IEnumerator money1000plus(){
		// After a 1 s delay, adds 100 ten times, 0.1 s apart, for a total of 1000.
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 10) {
			
			ScoreManager.score += 100;
			
			mysound.PlayOneShot (cash);
			
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			
			count++;
		}
	}
	
	/// <summary>
	/// The other payouts differ only in step count and size: 15 × 100 = 1500, 20 × 100 = 2000, 5 ×
	/// 1000 = 5000 and 10 × 1000 = 10000.
	/// </summary>
	IEnumerator money1500plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 15) {
			
			ScoreManager.score += 100;
			
			mysound.PlayOneShot (cash);
			
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			
			count++;
		}
	}

	IEnumerator money2000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 20) {
			
			ScoreManager.score += 100;
			
			mysound.PlayOneShot (cash);
			
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			
			count++;
		}
	}
	
	IEnumerator money5000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 5) {
			
			ScoreManager.score += 1000;
			
			mysound.PlayOneShot (cash);
			
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			
			count++;
		}
	}
	
	IEnumerator money10000plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 10) {
			
			ScoreManager.score += 1000;
			
			mysound.PlayOneShot (cash);
			
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			
			count++;
		}
	}
}
