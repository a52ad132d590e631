/*
 * Runs one timed shooting stage. Start caches scene objects by name, hides the overlays, starts
 * the camera intro and music, and launches the tankattack, occount and aimcon coroutines. A shot
 * goes through b1kill and then b2kill, which charges 500 score, tweens the bullet to destination
 * and starts bulletback to reset it; OnTriggerEnter turns contact with a case1 to case9 tagged
 * collider into score, effects and a set to1 to to9 flag. The static flags and OC are the state
 * the coroutines share: a flag cancels the scripted effects tied to that object, and OC reaching 8
 * makes occount stop tankattack, pay the clear bonus and start helimove. A case9 hit ends the
 * stage and records progress in PlayerPrefs, while aimcon fails the stage at 115 s if OC is still
 * below 8.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Runtime.CompilerServices;

public class s29rpgcol : MonoBehaviour
{
		/// <summary>
		/// All clips are played with PlayOneShot on the single AudioSource fetched in Start, so
		/// several can sound at once.
		/// </summary>
		public AudioClip hit;
		public AudioClip shot;
		public AudioClip acs;
		public AudioClip acs2;
		public AudioClip cash;
		public AudioClip cash2;
		public AudioClip tankshot;
		public AudioClip machinegun;
		public AudioClip bgm;
		public AudioClip explosion;
		public AudioClip heliloop;
		public AudioClip atv;
	
		/// <summary>
		/// Counts hits on case1 through case8. occount acts when it reaches 8 and then sets it to 9
		/// so the clear sequence runs once, and aimcon fails the stage while it is below 8. Because
		/// it is static, Start must zero it: static fields keep their values when the scene is
		/// loaded again.
		/// </summary>
		static public int OC;
		/// <summary>
		/// Each is set to 1 when the matching caseN collider is hit and is cleared only in Start.
		/// tankattack and helimove read them to skip effects for objects already hit, and
		/// bulletback reads to9 to keep b1 hidden after the final hit.
		/// </summary>
		static private int to1;
		static private int to2;
		static private int to3;
		static private int to4;
		static private int to5;
		static private int to6;
		static private int to7;
		static private int to8;
		static private int to9;
		GameObject cam;
		GameObject ac;
		GameObject cp;
		GameObject smb;
		GameObject smbbody;
		GameObject b2;
		GameObject eb;
		GameObject nb;
		GameObject ub;
		GameObject mf;
		GameObject regame;
		GameObject bullet;
		GameObject destination;
		GameObject smbhead;
		GameObject st1;
		GameObject menu2;
		GameObject restart;
		GameObject lobby;
		GameObject pointshop;
		GameObject b1;
		GameObject rpgsmoke;
		GameObject rpgp1;
		GameObject t1fx;
		GameObject t2fx;
		GameObject t3fx;
		GameObject t4fx;
		GameObject t5fx;
		GameObject t6fx;
		GameObject t7fx;
		GameObject t8fx;
		GameObject t9fx;
		GameObject t1fx2;
		GameObject t2fx2;
		GameObject t3fx2;
		GameObject t4fx2;
		GameObject t5fx2;
		GameObject t6fx2;
		GameObject t7fx2;
		GameObject t8fx2;
		GameObject t9fx2;
		GameObject bs;
		GameObject item2;
	
		GameObject t1;
		GameObject t2;
		GameObject t3;
		GameObject t4;
		GameObject t5;
		GameObject t6;
		GameObject t7;
		GameObject t8;
		GameObject t9;
		GameObject aim1;
	
		GameObject bomb1;
		GameObject bomb2;
		GameObject bomb3;
		GameObject bomb6;
		GameObject bomb7;
		GameObject bomb8;
	
		GameObject dam1;
		GameObject dam2;
		GameObject dam3;
		GameObject dam4;
		GameObject dam5;
		GameObject dam6;
	
		GameObject mm1;
		GameObject mm2;
		GameObject mm3;
		GameObject mm4;
		GameObject mm5;
		GameObject mm6;
		GameObject mm7;
		GameObject mm8;
		GameObject smm;
		GameObject smmhead;
		GameObject beagle;
	
		/// <summary>
		/// Rigidbody of bullet: b2kill makes it non-kinematic while a shot is in flight, and
		/// bulletback makes it kinematic again.
		/// </summary>
		private Rigidbody rgd;
		/// <summary>
		/// Rigidbody of t9; t9del turns on its gravity after a case9 hit.
		/// </summary>
		private Rigidbody helrgd;
		private AudioSource mysound;
		// Use this for initialization
		void Start ()
		{
				// GameObject.Find only finds active objects, so every reference is cached here
				// before the SetActive(false) calls below hide them. A renamed or inactive object
				// leaves its field null, and the first call on it throws.
				cam = GameObject.Find ("MainCamera");
				cp = GameObject.Find ("crosspoint");
				smb = GameObject.Find ("smb");
				smm = GameObject.Find ("smm");
				smmhead = GameObject.Find ("smmhead");
				beagle = GameObject.Find ("beagle");
				smbbody = GameObject.Find ("smbbody");
				eb = GameObject.Find ("eb");
				nb = GameObject.Find ("nb");
				ub = GameObject.Find ("ub");
				mf = GameObject.Find ("mf");
				regame = GameObject.Find ("regame");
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
				rpgsmoke = GameObject.Find ("rpgsmoke");
				rpgp1 = GameObject.Find ("rpgp1");
		
				t1fx = GameObject.Find ("t1fx");
				t2fx = GameObject.Find ("t2fx");
				t3fx = GameObject.Find ("t3fx");
				t4fx = GameObject.Find ("t4fx");
				t5fx = GameObject.Find ("t5fx");
				t6fx = GameObject.Find ("t6fx");
				t7fx = GameObject.Find ("t7fx");
				t8fx = GameObject.Find ("t8fx");
				t9fx = GameObject.Find ("t9fx");
		
				t1fx2 = GameObject.Find ("t1fx2");
				t2fx2 = GameObject.Find ("t2fx2");
				t3fx2 = GameObject.Find ("t3fx2");
				t4fx2 = GameObject.Find ("t4fx2");
				t5fx2 = GameObject.Find ("t5fx2");
				t6fx2 = GameObject.Find ("t6fx2");
				t7fx2 = GameObject.Find ("t7fx2");
				t8fx2 = GameObject.Find ("t8fx2");
				t9fx2 = GameObject.Find ("t9fx2");
		
				t1 = GameObject.Find ("t1");
				t2 = GameObject.Find ("t2");
				t3 = GameObject.Find ("t3");
				t4 = GameObject.Find ("t4");
				t5 = GameObject.Find ("t5");
				t6 = GameObject.Find ("t6");
				t7 = GameObject.Find ("t7");
				t8 = GameObject.Find ("t8");
				t9 = GameObject.Find ("t9");
		
				mm1 = GameObject.Find ("mm1");
				mm2 = GameObject.Find ("mm2");
				mm3 = GameObject.Find ("mm3");
				mm4 = GameObject.Find ("mm4");
				mm5 = GameObject.Find ("mm5");
				mm6 = GameObject.Find ("mm6");
				mm7 = GameObject.Find ("mm7");
				mm8 = GameObject.Find ("mm8");
		
				item2 = GameObject.Find ("item2");
				aim1 = GameObject.Find ("aim1");
		
				bomb1 = GameObject.Find ("bomb1");
				bomb2 = GameObject.Find ("bomb2");
				bomb3 = GameObject.Find ("bomb3");
				bomb6 = GameObject.Find ("bomb6");
				bomb7 = GameObject.Find ("bomb7");
				bomb8 = GameObject.Find ("bomb8");

				dam1 = GameObject.Find ("dam1");
				dam2 = GameObject.Find ("dam2");
				dam3 = GameObject.Find ("dam3");
				dam4 = GameObject.Find ("dam4");
				dam5 = GameObject.Find ("dam5");
				dam6 = GameObject.Find ("dam6");
		
		
		
				rgd = bullet.GetComponent<Rigidbody> ();
				helrgd = t9.GetComponent<Rigidbody> ();
		
		
				mysound = GetComponent<AudioSource> ();
		
				// These stay hidden until later: eb, ub and nb after a case9 hit, mf, ub and
				// regame on failure, ac on clear, b2 after b1kill, and the menu objects through
				// menuon.
				eb.SetActive (false);
				ub.SetActive (false);
				nb.SetActive (false);
				mf.SetActive (false);
				regame.SetActive (false);
				ac.SetActive (false);
				b2.SetActive (false);
				rpgp1.SetActive (false);
				restart.SetActive (false);
				lobby.SetActive (false);
				pointshop.SetActive (false);
				menu2.SetActive (false);
				rpgsmoke.SetActive (false);
		
		
				// tNfx is shown when tN's caseN collider is hit, and tNfx2 when tankattack or
				// helimove fires for tN.
				t1fx.SetActive (false);
				t2fx.SetActive (false);
				t3fx.SetActive (false);
				t4fx.SetActive (false);
				t5fx.SetActive (false);
				t6fx.SetActive (false);
				t7fx.SetActive (false);
				t8fx.SetActive (false);
				t9fx.SetActive (false);
		
				t1fx2.SetActive (false);
				t2fx2.SetActive (false);
				t3fx2.SetActive (false);
				t4fx2.SetActive (false);
				t5fx2.SetActive (false);
				t6fx2.SetActive (false);
				t7fx2.SetActive (false);
				t8fx2.SetActive (false);
				t9fx2.SetActive (false);
		
				dam1.SetActive (false);
				dam2.SetActive (false);
				dam3.SetActive (false);
				dam4.SetActive (false);
				dam5.SetActive (false);
				dam6.SetActive (false);
		
				// t9 stays hidden until helimove shows it after the clear sequence.
				t9.SetActive (false);
		
				// The flags are static, so a reloaded scene would otherwise start with hits from
				// the previous run.
				to1 = 0;
				to2 = 0;
				to3 = 0;
				to4 = 0;
				to5 = 0;
				to6 = 0;
				to7 = 0;
				to8 = 0;
				to9 = 0;
		
				// occount and aimcon are started by reference, so StopCoroutine with a name cannot
				// stop them. tankattack is started by its string name so that occount can stop it
				// with StopCoroutine("tankattack").
				StartCoroutine (occount ());
		
				StartCoroutine (aimcon ());
		
		
				OC = 0;
				mysound.PlayOneShot (bgm, 0.6f);
				// The camera follows the iTweenPath named path1 for 10 s after a 0.5 s delay,
				// tilting to 15 degrees on x over the same time.
				iTween.MoveTo (cam, iTween.Hash ("path", iTweenPath.GetPath ("path1"), "delay", 0.5f, "time", 10, "easetype", iTween.EaseType.easeInOutQuad));
				iTween.RotateTo (cam, iTween.Hash ("rotation", new Vector3 (15, 0, 0), "time", 10, "delay", 0.5f, "easeType", iTween.EaseType.easeInOutQuad));
		
				// item2 creeps to z 20 over 150 s, which outlasts the 115 s before aimcon's check.
				iTween.MoveTo (item2, iTween.Hash ("z", 20, "delay", 2, "time", 150, "easetype", iTween.EaseType.easeOutSine));
				StartCoroutine ("tankattack");
		
		}
	
		// Update is called once per frame
		void Update ()
		{
		
				// Keeps smb facing cp every frame, so moving cp, as b2kill does, turns smb.
				smb.transform.LookAt (cp.transform.position);
		
		}
	
		/// <summary>
		/// First step of a shot: b1 is swapped for b2, so the control that is visible next is the
		/// one that fires.
		/// </summary>
		public void b1kill ()
		{
				b1.SetActive (false);
				b2.SetActive (true);
		}
	
	
		/// <summary>
		/// Fires one shot. It charges 500 score, makes the bullet non-kinematic and tweens it
		/// linearly to destination over 2 s; OnTriggerEnter stops that tween on a hit. b2 is hidden
		/// and only bulletback can show b1 again, so one shot is in flight at a time. bulletback
		/// shows b1 only when the score is at least 500.
		/// </summary>
		public void b2kill ()
		{
		
				rpgp1.SetActive (true);
				ScoreManager.score -= 500;
				rgd.isKinematic = false;
				iTween.MoveTo (bullet, iTween.Hash ("position", destination.transform.position, "time", 2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		
				StartCoroutine (bulletback ());
		
				mysound.PlayOneShot (shot);
				rpgsmoke.SetActive (true);
 
				// Recoil: smbbody tilts to -20 on x over 0.1 s, then returns to 0 starting at 0.12
				// s, just after the first tween ends.
				iTween.RotateTo (smbbody, iTween.Hash ("x", -20, "time", 0.1f, "delay", 0.02f, "easeType", iTween.EaseType.linear));
				iTween.RotateTo (smbbody, iTween.Hash ("x", 0, "time", 0.3f, "delay", 0.12f, "easeType", iTween.EaseType.linear));
		
				// After 2 s this moves cp, which Update keeps smb facing, so smb swings toward
				// (-50, -0.5, 100).
				iTween.MoveTo (cp, iTween.Hash ("position", new Vector3 (-50, -0.5f, 100), "time", 1, "delay", 2, "easeType", iTween.EaseType.easeInOutQuad));
		
				b2.SetActive (false);
		
		
		}
	
		/// <summary>
		/// Shows menu2, restart, lobby and pointshop together; menuoff hides the same four.
		/// </summary>
		public void menuon ()
		{
		
				menu2.SetActive (true);
				restart.SetActive (true);
				lobby.SetActive (true);
				pointshop.SetActive (true);
		
		
		}
	
		public void menuoff ()
		{
				menu2.SetActive (false);
				restart.SetActive (false);
				lobby.SetActive (false);
				pointshop.SetActive (false);
		
		}
	
	
		/// <summary>
		/// Only pointshop is toggled here and in lobbymenuoff; the other menu objects stay as they
		/// are.
		/// </summary>
		public void lobbymenuon ()
		{
		
				pointshop.SetActive (true);
		
		
		}
	
		public void lobbymenuoff ()
		{
				pointshop.SetActive (false);
		
		}

	
	
		/// <summary>
		/// Handles this object's trigger contacts by tag. Each of case1 to case8 detaches tN from
		/// its parent, schedules tNdel, plays hit, shows tNfx, adds 1 to OC, sets toN, increments
		/// pointmgr.PT, starts the 1000-point payout and stops the bullet's tween.
		/// </summary>
		void OnTriggerEnter (Collider col)
		{
				if (col.gameObject.tag == "case1") {
						t1.transform.parent = null;
						StartCoroutine (t1del ());
						mysound.PlayOneShot (hit);
						t1fx.SetActive (true);
						OC++;
						to1 = 1;
						pointmgr.PT++;
						StartCoroutine (money1000plus ());
				
						iTween.Stop (bullet);
				}
		
				if (col.gameObject.tag == "case2") {
						t2.transform.parent = null;
						StartCoroutine (t2del ());
						mysound.PlayOneShot (hit);
						t2fx.SetActive (true);
						OC++;
						to2 = 1;
						pointmgr.PT++;
						StartCoroutine (money1000plus ());
						iTween.Stop (bullet);
				
				}
		
				if (col.gameObject.tag == "case3") {
						t3.transform.parent = null;
						StartCoroutine (t3del ());
						mysound.PlayOneShot (hit);
						t3fx.SetActive (true);
						OC++;
						to3 = 1;
						pointmgr.PT++;
						StartCoroutine (money1000plus ());
						iTween.Stop (bullet);
				}
		
				if (col.gameObject.tag == "case4") {
						t4.transform.parent = null;
						StartCoroutine (t4del ());
						mysound.PlayOneShot (hit);
						t4fx.SetActive (true);
						OC++;
						to4 = 1;
						pointmgr.PT++;
						StartCoroutine (money1000plus ());
						iTween.Stop (bullet);
				}
		
				if (col.gameObject.tag == "case5") {
						t5.transform.parent = null;
						StartCoroutine (t5del ());
						mysound.PlayOneShot (hit);
						t5fx.SetActive (true);
						OC++;
						to5 = 1;
						pointmgr.PT++;
						StartCoroutine (money1000plus ());
						iTween.Stop (bullet);
				}
		
				if (col.gameObject.tag == "case6") {
						t6.transform.parent = null;
						StartCoroutine (t6del ());
						mysound.PlayOneShot (hit);
						t6fx.SetActive (true);
						OC++;
						to6 = 1;
						pointmgr.PT++;
						StartCoroutine (money1000plus ());
						iTween.Stop (bullet);
				}
		
				if (col.gameObject.tag == "case7") {
						t7.transform.parent = null;
						StartCoroutine (t7del ());
						mysound.PlayOneShot (hit);
						t7fx.SetActive (true);
						OC++;
						to7 = 1;
						pointmgr.PT++;
						StartCoroutine (money1000plus ());
						iTween.Stop (bullet);
				}
		
				if (col.gameObject.tag == "case8") {
						t8.transform.parent = null;
						StartCoroutine (t8del ());
						mysound.PlayOneShot (hit);
						t8fx.SetActive (true);
						OC++;
						to8 = 1;
						pointmgr.PT++;
						StartCoroutine (money1000plus ());
						iTween.Stop (bullet);
				}
		
				// case9 adds nothing to OC and pays no money. It stops the tweens on t9 and the
				// camera, and stops by name the three coroutines that play t9's attack, which
				// works because all three were started with string names.
				if (col.gameObject.tag == "case9") {
			
						StartCoroutine (t9del ());
						mysound.PlayOneShot (hit);
						t9fx.SetActive (true);
				
						pointmgr.PT++;
				
						to9 = 1;
				
						iTween.Stop (t9);
						iTween.Stop (cam);
				
						StopCoroutine ("helisound");
						StopCoroutine ("helimove");
						StopCoroutine ("machingunloop");
				
						mysound.PlayOneShot (bgm, 1);
				
						//오픈
						if (PlayerPrefs.GetInt ("fpsstageopen") < 4) {
								// Raises fpsstageopen to 4 but never lowers it. A stored 2, or a
								// missing key read as 0, becomes 4; a stored 6 stays 6.
								PlayerPrefs.SetInt ("fpsstageopen", 4);
								PlayerPrefs.Save ();
						}
				
				}
		
		
		}
	
		/// <summary>
		/// Called from aimcon. Shows mf, ub and regame and hides both shot controls; bulletback's
		/// check on mf.activeInHierarchy keeps b1 hidden if a shot was in flight.
		/// </summary>
		void missionfailed ()
		{
		
				mf.SetActive (true);
				ub.SetActive (true);
				regame.SetActive (true);

				b1.SetActive (false);
				b2.SetActive (false);
		
		
				// When systemlanguage is korean, regame's Text is replaced with a Korean label;
				// otherwise the scene's text stays.
				if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
						regame.GetComponent<Text> ().text = ">>> 다시하기 >>>";
				}
		
		
		
		}
	
		/// <summary>
		/// Scripted fire, started by name in Start so that occount can cut it short when OC reaches
		/// 8. A step is skipped when its toN flag is 1, but the waits still run, so t1 fires at 30
		/// s, t2 at 35 s and t3 at 40 s. The 5 s wait inside the to3 block is the exception: if t3
		/// was already hit, t6 fires at 40 s instead of 45 s, and every later step comes 5 s
		/// earlier.
		/// </summary>
		IEnumerator tankattack ()
		{
				yield return new WaitForSeconds (30);
				if (to1 == 0) {
						t1fx2.SetActive (true);
						mysound.PlayOneShot (tankshot, 0.3f);
						// Each bomb flies linearly to a fixed point, and later shots take less
						// time, from 2.2 s here down to 0.8 s for bomb8.
						iTween.MoveTo (bomb1, iTween.Hash ("position", new Vector3 (-7, 24, -70), "time", 2.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
			
			
				}
				yield return new WaitForSeconds (5);
				if (to2 == 0) {
						t2fx2.SetActive (true);
						mysound.PlayOneShot (tankshot, 0.4f);
						iTween.MoveTo (bomb2, iTween.Hash ("position", new Vector3 (5, 23, -70), "time", 2f, "delay", 0f, "easeType", iTween.EaseType.linear));
			
				}
				yield return new WaitForSeconds (5);
				if (to3 == 0) {
						t3fx2.SetActive (true);
						mysound.PlayOneShot (tankshot, 0.5f);
						iTween.MoveTo (bomb3, iTween.Hash ("position", new Vector3 (-1, 20, -70), "time", 1.8f, "delay", 0f, "easeType", iTween.EaseType.linear));
						yield return new WaitForSeconds (5);
				}
		
				if (to6 == 0) {
						t6fx2.SetActive (true);
						mysound.PlayOneShot (tankshot, 0.8f);
						iTween.MoveTo (bomb6, iTween.Hash ("position", new Vector3 (-1, 10, -70), "time", 1.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
				}
				yield return new WaitForSeconds (1.1f);
				// The flag is checked again 1.1 s later, just before bomb6's 1.2 s flight ends. If
				// t6 was hit in between, dam2 and the shake are skipped.
				if (to6 == 0) {
						dam2.SetActive (true);
						mysound.PlayOneShot (explosion);
						// A 0.05 s ping-pong tween on the camera's x shakes it until the
						// iTween.Stop 0.7 s later, which halts every iTween on cam.
						iTween.RotateTo (cam, iTween.Hash ("x", 12, "time", 0.05f, "delay", 0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
				}
				yield return new WaitForSeconds (0.7f);
				iTween.Stop (cam);
		
				yield return new WaitForSeconds (3.5f);
				if (to7 == 0) {
						t7fx2.SetActive (true);
						mysound.PlayOneShot (tankshot);
						iTween.MoveTo (bomb7, iTween.Hash ("position", new Vector3 (1, 20, -70), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));
				}
		
				yield return new WaitForSeconds (5);
				if (to8 == 0) {
						t8fx2.SetActive (true);
						mysound.PlayOneShot (tankshot);
						iTween.MoveTo (bomb8, iTween.Hash ("position", new Vector3 (1, 10, -70), "time", 0.8f, "delay", 0f, "easeType", iTween.EaseType.linear));
				}
				yield return new WaitForSeconds (0.7f);
				if (to8 == 0) {
						dam1.SetActive (true);
						mysound.PlayOneShot (explosion);
						iTween.RotateTo (cam, iTween.Hash ("x", 12, "time", 0.05f, "delay", 0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
				}
				yield return new WaitForSeconds (0.7f);
				iTween.Stop (cam);
	
				yield return new WaitForSeconds (3.5f);
				// Targets 4 and 5 alternate muzzle flashes, each gated on its own flag. Each
				// machine-gun burst is louder than the last, 0.2 up to 1.0.
				if (to4 == 0) {
						t4fx2.SetActive (true);
				}
				mysound.PlayOneShot (machinegun, 0.2f);
				yield return new WaitForSeconds (3);
				if (to4 == 0) {
						t4fx2.SetActive (false);
				}
				if (to5 == 0) {
						t5fx2.SetActive (true);
				}
				mysound.PlayOneShot (machinegun, 0.3f);
				yield return new WaitForSeconds (2);
				// Both damage overlays are cleared here, 9.2 s after dam1 would have appeared,
				// whether or not they were shown.
				dam1.SetActive (false);
				dam2.SetActive (false);
		
				if (to5 == 0) {
						t5fx2.SetActive (false);
				}
				if (to4 == 0) {
						t4fx2.SetActive (true);
				}
				mysound.PlayOneShot (machinegun, 0.4f);
				yield return new WaitForSeconds (3);
				if (to4 == 0) {
						t4fx2.SetActive (false);
				}
				if (to5 == 0) {
						t5fx2.SetActive (true);
				}
				mysound.PlayOneShot (machinegun, 0.5f);
				yield return new WaitForSeconds (3);
				if (to5 == 0) {
						t5fx2.SetActive (false);
				}
				if (to4 == 0) {
						t4fx2.SetActive (true);
				}
				mysound.PlayOneShot (machinegun, 0.6f);
				yield return new WaitForSeconds (3);
				if (to4 == 0) {
						t4fx2.SetActive (false);
				}
				if (to5 == 0) {
						t5fx2.SetActive (true);
				}
				mysound.PlayOneShot (machinegun, 0.7f);
				yield return new WaitForSeconds (3);
				if (to4 == 0) {
						t4fx2.SetActive (true);
				}
				if (to5 == 0) {
						t5fx2.SetActive (false);
				}
				mysound.PlayOneShot (machinegun, 0.8f);
				yield return new WaitForSeconds (3);
				if (to4 == 0) {
						t4fx2.SetActive (false);
				}
				if (to5 == 0) {
						t5fx2.SetActive (true);
				}
				mysound.PlayOneShot (machinegun, 0.9f);
				yield return new WaitForSeconds (3);
				if (to4 == 0) {
						t4fx2.SetActive (true);
				}
				if (to5 == 0) {
						t5fx2.SetActive (false);
				}
				mysound.PlayOneShot (machinegun);
				yield return new WaitForSeconds (3);
				if (to4 == 0) {
						t4fx2.SetActive (false);
				}
				if (to5 == 0) {
						t5fx2.SetActive (true);
				}
				mysound.PlayOneShot (machinegun);
				yield return new WaitForSeconds (3);
				// The sequence ends with t5fx2 hidden regardless of to5.
				t5fx2.SetActive (false);
		
		
		
		}
	
		/// <summary>
		/// Resets the rocket after a shot. Timeline from firing: smoke off at 0.5s, kinematic at
		/// 2s, button back at 3s, position and rotation reset at 3.1s; 2s later for both when the
		/// score is short of 500.
		/// </summary>
		IEnumerator bulletback ()
		{
		
				yield return new WaitForSeconds (0.5f);
				rpgsmoke.SetActive (false);
		
				yield return new WaitForSeconds (1.5f);
				rpgp1.SetActive (false);
		
				rgd.isKinematic = true;
				yield return new WaitForSeconds (1);
				// Short of 500, a hit's pay may still be on its way: wait 2 s for it.
				if (ScoreManager.score < 500) {
						yield return new WaitForSeconds (2);
				}
		
				// b1 returns only while the score covers another 500-point shot, t9 has not been
				// hit and the failure screen is not showing. Example: firing with 600 leaves 100,
				// and with no hit the score is still 100 at 5 s, so b1 stays hidden because this
				// coroutine does not check again.
				if (ScoreManager.score >= 500 && to9 == 0 && !mf.activeInHierarchy) {
						b1.SetActive (true);
				}
				yield return new WaitForSeconds (0.1f);
		
				// The bullet is reset 0.1 s after b1 returns, to a fixed spawn point and smbhead's
				// current rotation, so the next shot starts from there.
				bullet.transform.position = new Vector3 (0.65f, 18.6f, -12);
		
				bullet.transform.rotation = smbhead.transform.rotation;
		
		}
	
	
		/// <summary>
		/// At 90 s aim1 is nudged down one world unit; at 115 s the stage fails unless OC has
		/// reached 8, or 9 once occount's clear sequence has finished.
		/// </summary>
		IEnumerator aimcon ()
		{
				yield return new WaitForSeconds (90);
		
				aim1.transform.Translate (new Vector3 (0, -1, 0), Space.World);
		
				yield return new WaitForSeconds (25);
		
		
				if (OC < 8) {
						missionfailed ();
				}
		
		
		}
	
	
		/// <summary>
		/// Polls OC once a second, for up to 10000 checks. At 8 it runs the clear sequence and then
		/// sets OC to 9, so the branch cannot run again; no check happens during the roughly 6.5 s
		/// the sequence takes.
		/// </summary>
		IEnumerator occount ()
		{
		
				int count = 0;
		
				while (count < 10000) {
			
						yield return new WaitForSeconds (1);
			
			
						if (OC == 8) {
				
				
								// This works only because tankattack was started with its string
								// name. Stopping it can leave an overlay or the shake on, which
								// the next lines clear.
								StopCoroutine ("tankattack");
								// tankattack may have stopped with an overlay or the shake on.
								dam1.SetActive (false);
								dam2.SetActive (false);
								iTween.Stop (cam);
				
								yield return new WaitForSeconds (1);
				
								mysound.PlayOneShot (acs);
				
								yield return new WaitForSeconds (1);
				
								ac.SetActive (true);
				
								if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
										ac.GetComponent<Text> ().text = "싹  쓸  이  !!!";
								}
								// ac slides in from x 1600 in 0.1 s and slides out to x -600 4.5 s
								// later.
								iTween.MoveFrom (ac, iTween.Hash ("x", 1600, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
								iTween.MoveTo (ac, iTween.Hash ("x", -600, "time", 0.1f, "delay", 4.5f, "easeType", iTween.EaseType.linear));
				
								StartCoroutine (allclear ());
				
				
								// helimove is started by name so that a case9 hit can stop it.
								StartCoroutine ("helimove");
				
								yield return new WaitForSeconds (4.5f);
				
								mysound.PlayOneShot (acs2, 0.1f);
				
				
								OC = 9;
				
						}
			
			
						count++;
			
				}
		
		}
	
	
		/// <summary>
		/// Clear bonus: after 0.5 s, 30 rounds of 100 points, one every 0.1 s, add 3000 over 3 s.
		/// Each round pulses scoretext's scale between 1.6 and 1.5 and rocks ac 30 degrees on x and
		/// back.
		/// </summary>
		IEnumerator allclear ()
		{
		
				yield return new WaitForSeconds (0.5f);
		
				int count = 0;
		
				while (count < 30) {
			
						ScoreManager.score += 100;
						mysound.PlayOneShot (cash2, 0.04f);
						st1.transform.localScale = new Vector3 (1.6f, 1.6f, 0);
						ac.transform.Rotate (new Vector3 (30, 0, 0));
			
						yield return new WaitForSeconds (0.05f);
						st1.transform.localScale = new Vector3 (1.5f, 1.5f, 0);
						ac.transform.Rotate (new Vector3 (-30, 0, 0));
						yield return new WaitForSeconds (0.05f);
			
						count++;
				}
		
		}
	
		/// <summary>
		/// Brings in t9 and plays its attack. Each movement is skipped once to9 is 1, while sounds,
		/// dam overlays and the camera shake run on their timers until a case9 hit stops this
		/// coroutine by name.
		/// </summary>
		IEnumerator helimove ()
		{
		
				t9.SetActive (true);
		
				yield return new WaitForSeconds (0.1f);
				iTween.MoveTo (t9, iTween.Hash ("z", 200, "delay", 0, "time", 10, "easetype", iTween.EaseType.easeOutSine));
		
		
		
				yield return new WaitForSeconds (6);
		
				// helisound runs alongside by name, starting 6.1 s in.
				StartCoroutine ("helisound");
		
				yield return new WaitForSeconds (4);
		
				if (to9 == 0) {
						// mm1, mm5, mm2 and mm6 fly to the same point at 0.5 s intervals, each in
						// 1 s.
						iTween.MoveTo (mm1, iTween.Hash ("position", new Vector3 (45, 3, -70), "delay", 0, "time", 1, "easetype", iTween.EaseType.linear));
						iTween.MoveTo (mm5, iTween.Hash ("position", new Vector3 (45, 3, -70), "delay", 0.5, "time", 1, "easetype", iTween.EaseType.linear));
				
						iTween.MoveTo (mm2, iTween.Hash ("position", new Vector3 (45, 3, -70), "delay", 1, "time", 1, "easetype", iTween.EaseType.linear));
						iTween.MoveTo (mm6, iTween.Hash ("position", new Vector3 (45, 3, -70), "delay", 1.5, "time", 1, "easetype", iTween.EaseType.linear));
				}
				yield return new WaitForSeconds (1);
		
				mysound.PlayOneShot (explosion);
				yield return new WaitForSeconds (0.5f);
				mysound.PlayOneShot (explosion);
				yield return new WaitForSeconds (1);
				mysound.PlayOneShot (explosion);
				yield return new WaitForSeconds (0.5f);
		
				if (to9 == 0) {
						iTween.MoveTo (t9, iTween.Hash ("x", 0, "delay", 0.2, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
						iTween.RotateTo (t9, iTween.Hash ("z", - 20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
						iTween.RotateTo (t9, iTween.Hash ("z", 0, "delay", 1.3, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
				}
				yield return new WaitForSeconds (4);
		
				if (to9 == 0) {
						iTween.MoveTo (mm3, iTween.Hash ("position", new Vector3 (-2, 3, -70), "delay", 0, "time", 1, "easetype", iTween.EaseType.linear));
						iTween.MoveTo (mm7, iTween.Hash ("position", new Vector3 (2, 3, -70), "delay", 0.5, "time", 1, "easetype", iTween.EaseType.linear));
			
						iTween.MoveTo (mm4, iTween.Hash ("position", new Vector3 (-2, 3, -70), "delay", 1, "time", 1, "easetype", iTween.EaseType.linear));
						iTween.MoveTo (mm8, iTween.Hash ("position", new Vector3 (2, 3, -70), "delay", 1.5, "time", 1, "easetype", iTween.EaseType.linear));
				}
		
				yield return new WaitForSeconds (1);
				mysound.PlayOneShot (explosion);
		
				// The same 0.05 s ping-pong shake as in tankattack, stopped 2.5 s later by
				// iTween.Stop(cam).
				iTween.RotateTo (cam, iTween.Hash ("x", 12, "time", 0.05f, "delay", 0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		
				dam5.SetActive (true);
		
				yield return new WaitForSeconds (0.5f);
				mysound.PlayOneShot (explosion);
		
		
				dam6.SetActive (true);
		
				yield return new WaitForSeconds (0.5f);
				mysound.PlayOneShot (explosion);
		
				dam4.SetActive (true);
				mysound.PlayOneShot (explosion);
		
				yield return new WaitForSeconds (0.5f);
		
		
				dam3.SetActive (true);
		
		
				yield return new WaitForSeconds (1);
		
				iTween.Stop (cam);
		
				yield return new WaitForSeconds (2);
		
		
				if (to9 == 0) {
						iTween.MoveTo (t9, iTween.Hash ("position", new Vector3 (-50, 50, 200), "delay", 0.2, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
						iTween.RotateTo (t9, iTween.Hash ("z", - 20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
						iTween.RotateTo (t9, iTween.Hash ("rotation", new Vector3 (10, 165, 0), "delay", 1.3, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
				}
				yield return new WaitForSeconds (3);
		
		
				t9fx2.SetActive (true);
		
				StartCoroutine ("machingunloop");
		
				yield return new WaitForSeconds (3);
		
				if (to9 == 0) {
						// Ping-pong patrol from (-50, 50, 200), where the previous tween left t9,
						// to x 130 and back, 8 s each way, turning between y 165 and 210.
						iTween.MoveTo (t9, iTween.Hash ("position", new Vector3 (130, 50, 200), "delay", 0.3, "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
						iTween.RotateTo (t9, iTween.Hash ("rotation", new Vector3 (10, 210, 0), "delay", 0.3, "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
				}
		
		}
	
		/// <summary>
		/// 200 bursts 1.9 s apart, about 380 s in all, unless a case9 hit stops it by name.
		/// </summary>
		IEnumerator machingunloop ()
		{
		
				yield return new WaitForSeconds (0.1f);
		
				int count = 0;
		
				while (count < 200) {
			
						mysound.PlayOneShot (machinegun, 0.6f);
						yield return new WaitForSeconds (1.9f);
			
						count++;
				}
		}
	
		/// <summary>
		/// 300 loops 4 s apart, about 1200 s in all, unless a case9 hit stops it by name.
		/// </summary>
		IEnumerator helisound ()
		{
		
				yield return new WaitForSeconds (0.1f);
		
				int count = 0;
		
				while (count < 300) {
			
						mysound.PlayOneShot (heliloop, 0.5f);
						yield return new WaitForSeconds (4);
			
						count++;
				}
		
		}
	
		/// <summary>
		/// Hit payout: after 1 s, 10 rounds of 100 points at 0.1 s each add 1000 over 1 s. Each hit
		/// starts its own copy, so payouts from several hits run side by side.
		/// </summary>
		IEnumerator money1000plus ()
		{
		
				yield return new WaitForSeconds (1);
		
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
		/// t1 through t8 follow the same pattern: 1 s after the hit the BoxCollider is disabled,
		/// and 8 s after that the object is destroyed, 9 s in all.
		/// </summary>
		IEnumerator t1del ()
		{
				yield return new WaitForSeconds (1);
				t1.GetComponent<BoxCollider> ().enabled = false;
		
				yield return new WaitForSeconds (8);
		
				Destroy (t1);
		}
	
		IEnumerator t2del ()
		{
				yield return new WaitForSeconds (1);
				t2.GetComponent<BoxCollider> ().enabled = false;
		
				yield return new WaitForSeconds (8);
				Destroy (t2);
		}
	
	
		IEnumerator t3del ()
		{
				yield return new WaitForSeconds (1);
				t3.GetComponent<BoxCollider> ().enabled = false;
		
				yield return new WaitForSeconds (8);
				Destroy (t3);
		}
	
		IEnumerator t4del ()
		{
				yield return new WaitForSeconds (1);
				t4.GetComponent<BoxCollider> ().enabled = false;
		
				yield return new WaitForSeconds (8);
				Destroy (t4);
		}
	
	
		IEnumerator t5del ()
		{
				yield return new WaitForSeconds (1);
				t5.GetComponent<BoxCollider> ().enabled = false;
		
				yield return new WaitForSeconds (8);
				Destroy (t5);
		}
	
		IEnumerator t6del ()
		{
				yield return new WaitForSeconds (1);
				t6.GetComponent<BoxCollider> ().enabled = false;
		
				yield return new WaitForSeconds (8);
				Destroy (t6);
		}
	
	
		IEnumerator t7del ()
		{
				yield return new WaitForSeconds (1);
				t7.GetComponent<BoxCollider> ().enabled = false;
		
				yield return new WaitForSeconds (8);
				Destroy (t7);
		}
	
		IEnumerator t8del ()
		{
				yield return new WaitForSeconds (1);
				t8.GetComponent<BoxCollider> ().enabled = false;
		
				yield return new WaitForSeconds (8);
				Destroy (t8);
		}
	
	
		/// <summary>
		/// t9 ends differently. After 1 s its collider becomes a trigger and gravity turns on, so
		/// its Rigidbody falls; then smm, the camera, smmhead and beagle's animator play the
		/// closing scene. ub, eb and nb appear 4 s after the hit, and t9 is destroyed 9 s after it.
		/// </summary>
		IEnumerator t9del ()
		{
				yield return new WaitForSeconds (1);
				t9.GetComponent<BoxCollider> ().isTrigger = true;
		
				helrgd.useGravity = true;
		
				yield return new WaitForSeconds (1);
		
				iTween.MoveTo (smm, iTween.Hash ("z", 47, "delay", 2, "time", 3, "easetype", iTween.EaseType.linear));
		
				iTween.MoveTo (cam, iTween.Hash ("position", new Vector3 (5, 9, 30), "delay", 1f, "time", 5, "easetype", iTween.EaseType.easeInOutQuad));
				iTween.RotateTo (smmhead, iTween.Hash ("y", 85, "delay", 15.5f, "time", 0.5, "easetype", iTween.EaseType.easeInOutQuad));
				iTween.RotateTo (smmhead, iTween.Hash ("y", 0, "delay", 16.5f, "time", 0.5, "easetype", iTween.EaseType.easeInOutQuad));
				iTween.MoveTo (smm, iTween.Hash ("z", 1000, "delay", 17.5, "time", 60, "easetype", iTween.EaseType.linear));
				beagle.GetComponent<Animator> ().Play ("RunFast", -1, 0f);
				yield return new WaitForSeconds (2);
		
				mysound.PlayOneShot (atv, 0.3f);
		
				ub.SetActive (true);
				eb.SetActive (true);
				nb.SetActive (true);
				// When systemlanguage is korean, nb's Text is replaced with a Korean label.
				if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
						nb.GetComponent<Text> ().text = ">>>다음 스테이지>>>";
				}
		
		
		
				// The smm, camera and smmhead tweens are issued again here, with delays now
				// counted from 4 s after the hit.
				iTween.MoveTo (smm, iTween.Hash ("z", 47, "delay", 2, "time", 3, "easetype", iTween.EaseType.linear));
		
				iTween.MoveTo (cam, iTween.Hash ("position", new Vector3 (5, 9, 30), "delay", 1f, "time", 5, "easetype", iTween.EaseType.easeInOutQuad));
				iTween.RotateTo (smmhead, iTween.Hash ("y", 85, "delay", 5.5f, "time", 0.5, "easetype", iTween.EaseType.easeInOutQuad));
				iTween.RotateTo (smmhead, iTween.Hash ("y", 0, "delay", 6.5f, "time", 0.5, "easetype", iTween.EaseType.easeInOutQuad));
				iTween.MoveTo (smm, iTween.Hash ("z", 1200, "delay", 7.5, "time", 64, "easetype", iTween.EaseType.linear));
				beagle.GetComponent<Animator> ().Play ("RunFast", -1, 0f);
		
				yield return new WaitForSeconds (5);
				Destroy (t9);
		
				yield return new WaitForSeconds (2);
		
				mysound.PlayOneShot (atv, 0.8f);
		
		}
}
