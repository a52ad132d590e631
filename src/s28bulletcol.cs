/*
 * Runs a shooting stage. pistolshot costs 500 score, sends bullet to destination over 2 s and
 * starts bulletback. A case1 or case2 object entering this trigger falls flat, adds to OC and
 * pointmgr.PT, and pays 1000 or 500. occount checks OC once a second: at 15 it unlocks the next
 * FPS stage and shows its buttons, and at 19 it plays the all-clear bonus. smb turns every frame
 * to face crosspoint, which Start sets sweeping.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class s28bulletcol : MonoBehaviour {
	
	public AudioClip hit;
	public AudioClip shot;
	public AudioClip acs;
	public AudioClip acs2;
	public AudioClip cash;
	public AudioClip cash2;
	private GameObject ac;
	private GameObject cp;
	private GameObject smb;
	private GameObject b2;
	private GameObject eb;
	private GameObject nb;
	private GameObject ub;
	private GameObject bullet;
	private GameObject destination;
	private GameObject smbhead;
	private GameObject st1;
	private GameObject menu2;
	private GameObject restart;
	private GameObject lobby;
	private GameObject pointshop;
	private AudioSource mysound;
	/// <summary>
	/// Public and static, so other scripts and every instance share one hit count.
	/// </summary>
	public static int OC;
	bool opened;
	
	void Start () {
		cp = GameObject.Find ("crosspoint");
		smb = GameObject.Find ("smb");
		eb = GameObject.Find ("eb");
		nb = GameObject.Find ("nb");
		ub = GameObject.Find ("ub");
		b2 = GameObject.Find("b2");
		ac = GameObject.Find("ac");
		bullet = GameObject.Find ("bullet");
		destination = GameObject.Find ("destination");
		smbhead = GameObject.Find ("smbhead");
		st1 = GameObject.Find ("scoretext");
		menu2 = GameObject.Find ("menu2");
		restart = GameObject.Find ("restart");
		lobby = GameObject.Find ("lobby");
		pointshop = GameObject.Find ("pointshop");
		
		mysound = GetComponent<AudioSource>();
		
		eb.SetActive (false);
		ub.SetActive (false);
		nb.SetActive (false);
		ac.SetActive (false);
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
		menu2.SetActive (false);
		
		
		// occount starts before OC is reset, which does no harm because its first step waits 1 s.
		StartCoroutine (occount ());
		
		OC = 0;
		
		// crosspoint sweeps to x = 50 over 4 s and back, without end, using easeInOutQuad.
		iTween.MoveTo (cp, iTween.Hash("x",50,"time",4f,"delay",0f,"easeType", iTween.EaseType.easeInOutQuad,"looptype",iTween.LoopType.pingPong));
		
	}
	
	void Update () {
		smb.transform.LookAt (cp.transform.position);
		
	}
	
	public void menuon(){
		menu2.SetActive (true);
		restart.SetActive (true);
		lobby.SetActive (true);
		pointshop.SetActive (true);
		
	}
	
	public void menuoff(){
		menu2.SetActive (false);
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
	}
	
	public void lobbymenuon(){
		
		pointshop.SetActive (true);
		
	}
	
	public void lobbymenuoff(){
		
		pointshop.SetActive (false);
	}
	
	/// <summary>
	/// The 500 cost is taken at once; bulletback then checks the same 500 threshold to decide
	/// whether b2 returns for another shot.
	/// </summary>
	public void pistolshot(){
		
		// The destination's position is read when the shot fires, as a Vector3 value, so later
		// moves of destination do not redirect this shot.
		iTween.MoveTo (bullet, iTween.Hash("position",destination.transform.position,"time",2f,"delay",0f,"easeType", iTween.EaseType.easeInOutQuad));
		StartCoroutine ("bulletback");
		mysound.PlayOneShot (shot);
		ScoreManager.score -= 500;
		
	}
	
	
	void OnTriggerEnter(Collider col){
		
		// Rotating to x = 90 over 0.3 s knocks the target down; case1 pays 10 × 100 = 1000 and
		// case2 pays 5 × 100 = 500, each starting 1 s later.
		if(col.gameObject.tag == "case1"){
			mysound.PlayOneShot (hit);
			iTween.RotateTo (col.gameObject, iTween.Hash("x",90,"time",0.3f,"delay",0f,"easeType", iTween.EaseType.easeOutCubic));
			OC += 1;
			pointmgr.PT += 1;
			StartCoroutine ("money1000plus");
		}
		
		if(col.gameObject.tag == "case2"){
			mysound.PlayOneShot (hit);
			iTween.RotateTo (col.gameObject, iTween.Hash("x",90,"time",0.3f,"delay",0f,"easeType", iTween.EaseType.easeOutCubic));
			OC += 1;
			pointmgr.PT += 1;
			StartCoroutine ("money500plus");
		}
		
	}
	
	/// <summary>
	/// Hides b2 right after a shot; after the 2 s flight the bullet goes back to smbhead, and b2
	/// comes back only if at least 500 score remains to pay for the next shot. Short of 500, it
	/// waits 2 s more for a hit's pay to land.
	/// </summary>
	IEnumerator bulletback(){
		yield return new WaitForSeconds (0.1f);
		b2.SetActive (false);
		yield return new WaitForSeconds (2f);
		bullet.transform.position = smbhead.transform.position;
		if (ScoreManager.score < 500) {
			yield return new WaitForSeconds (2f);
		}
		if (ScoreManager.score >= 500) {
			b2.SetActive (true);
		}
		
	}
	
	/// <summary>
	/// The all-clear test runs before the unlock in each tick. For example, the tick that sees 15
	/// hits opens the stage and makes OC 16, so three more hits bring it to 19.
	/// </summary>
	IEnumerator occount(){
		int count = 0;
		while (count < 10000) { 
			yield return new WaitForSeconds (1.0f);
			// All 18 targets hit, plus 1 from the 15-hit branch: reset OC and run the same
			// all-clear banner and bonus as stage 17.
			if(OC == 19){
				OC = 0;
				yield return new WaitForSeconds (1.0f);
				mysound.PlayOneShot (acs);
				yield return new WaitForSeconds (1.0f);
				ac.SetActive (true);
				if(PlayerPrefs.GetString("systemlanguage") == "korean")
				{
					ac.GetComponent<Text>().text = "싹  쓸  이  !!!";
				}
				iTween.MoveFrom (ac, iTween.Hash("x",1600,"time",0.1f,"delay",0f,"easeType",iTween.EaseType.linear));
				iTween.MoveTo (ac, iTween.Hash("x",-600,"time",0.1f,"delay",4.5f,"easeType",iTween.EaseType.linear));
				StartCoroutine ("allclear");
				
				yield return new WaitForSeconds (4.5f);
				mysound.PlayOneShot (acs2,0.1f);
			}
			// 15 hits or more open the next stage and show its buttons, once, as two hits within a
			// second can take OC past 15. OC then gains 1 toward the all-clear.
			if(OC >= 15 && !opened){
				opened = true;
				if (PlayerPrefs.GetInt ("fpsstageopen") < 2) {
					
					PlayerPrefs.SetInt ("fpsstageopen", 2);
					PlayerPrefs.Save ();
				}
				eb.SetActive (true);
				nb.SetActive (true);
				if(PlayerPrefs.GetString("systemlanguage") == "korean")
				{
					nb.GetComponent<Text>().text = ">>> 다음 스테이지 >>>";
				}
				ub.SetActive (true);
				OC++;
				
			}
			count++;
		}
	}
	
	/// <summary>
	/// Pays 30 × 100 = 3000 in 0.1 s steps, pulsing the score text and rocking ac 30 degrees each
	/// step.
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
	/// After 1 s, adds 5 × 100 = 500; money1000plus below does the same over 10 steps.
	/// </summary>
	IEnumerator money500plus(){
		yield return new WaitForSeconds (1f);
		int count = 0;
		while (count < 5) {
			
			ScoreManager.score += 100;
			
			mysound.PlayOneShot (cash);
			
			st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
			yield return new WaitForSeconds (0.05f);
			
			count++;
		}
	}
	
	IEnumerator money1000plus(){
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
}
