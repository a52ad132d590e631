/*
 * Runs one rocket stage: it hides menus and effects, plays a camera intro, and drives scripted
 * enemy attacks from timed coroutines while the player fires and collects hits. b1kill and b2kill
 * form a two-step fire control; b2kill charges 500 score, tweens the bullet toward destination and
 * starts bulletback, which resets it and may offer the fire button again. OnTriggerEnter turns
 * each caseN contact into a hit: it sets the static toN flag, raises OC and pointmgr.PT, pays for
 * the hit and starts that target's teardown coroutine. The attack coroutines check the toN flags
 * before each move, so hit targets drop out, and occount polls OC each second to run the all-clear
 * sequence when it reaches 16.
 */
using UnityEngine;
using System.Collections;

public class s30rpgcol : MonoBehaviour
{
	/// <summary>
	/// Clips are set in the Inspector and all play through the single AudioSource mysound with
	/// PlayOneShot, so several can sound at once.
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
	public AudioClip canonball;
	public AudioClip canonshot;
	public AudioClip truckgo;
	public AudioClip truckign;
	public AudioClip dogbarking;

	/// <summary>
	/// Hit flags for targets t1 to t16: 0 while the target is untouched, 1 once OnTriggerEnter
	/// records its hit. They are static, so they keep their values when the scene is loaded again;
	/// Start sets them back to 0, and nothing else clears them.
	/// </summary>
	private static int to1 = 0;
	private static int to2 = 0;
	private static int to3 = 0;
	private static int to4 = 0;
	private static int to5 = 0;
	private static int to6 = 0;
	private static int to7  = 0;
	private static int to8  = 0;
	private static int to9  = 0;
	private static int to10  = 0;
	private static int to11 = 0;
	private static int to12 = 0;
	private static int to13  = 0;
	private static int to14  = 0;
	private static int to15  = 0;
	private static int to16  = 0;
	/// <summary>
	/// Filled by name in Start and used later with no null checks, so each named object must exist
	/// and be active when Start runs.
	/// </summary>
	private GameObject cam;
	private GameObject ac;
	private GameObject cp;
	private GameObject smb;
	private GameObject smbbody;
	private GameObject b2;
	private GameObject eb;
	private GameObject nb;
	private GameObject ub;
	private GameObject mf;
	private GameObject regame;
	private GameObject bullet;
	private GameObject destination;
	private GameObject smbhead;
	private GameObject st1;
	private GameObject menu2;
	private GameObject restart;
	private GameObject lobby;
	private GameObject pointshop;
	private GameObject b1;
	private GameObject rpgsmoke;
	private GameObject rpgp1;
	private GameObject t1fx;
	private GameObject t2fx;
	private GameObject t3fx;
	private GameObject t4fx;
	private GameObject t5fx;
	private GameObject t6fx;
	private GameObject t7fx;
	private GameObject t8fx;
	private GameObject t9fx;
	private GameObject t10fx;
	private GameObject t11fx;
	private GameObject t12fx;
	private GameObject t13fx;
	private GameObject t14fx;
	private GameObject t15fx;
	private GameObject t16fx;
	/// <summary>
	/// Second effect for each target, switched by the attack coroutines while that target is
	/// firing. Only some targets have one.
	/// </summary>
	private GameObject t1fx2;
	private GameObject t2fx2;
	private GameObject t3fx2;
	private GameObject t4fx2;
	private GameObject t5fx2;
	private GameObject t6fx2;
	private GameObject t7fx2;
	private GameObject t8fx2;
	private GameObject t9fx2;
	private GameObject t15fx2;
	private GameObject t16fx2;
	private GameObject bs;
	private GameObject item2;
	private GameObject t1;
	private GameObject t2;
	private GameObject t3;
	private GameObject t4;
	private GameObject t5;
	private GameObject t6;
	private GameObject t7;
	private GameObject t8;
	private GameObject t9;
	private GameObject t10;
	private GameObject t11;
	private GameObject t12;
	private GameObject t13;
	private GameObject t14;
	private GameObject t15;
	private GameObject t16;
	/// <summary>
	/// Rotated on their own, apart from t13 and t14, in tankattack.
	/// </summary>
	private GameObject t13t;
	private GameObject t14t;
	private GameObject truck1;
	private GameObject truck2;
	private GameObject truck1w2;
	private GameObject truck2w2;
	private GameObject beagle;
	private GameObject aim1;
	/// <summary>
	/// Projectiles that tankattack tweens toward points near z -70. Each one is moved once and is
	/// not put back by this class.
	/// </summary>
	private GameObject bomb1;
	private GameObject bomb2;
	private GameObject bomb3;
	private GameObject bomb6;
	private GameObject bomb7;
	private GameObject bomb8;
	private GameObject mfcheck; 
	private GameObject bomb11_1;
	private GameObject bomb11_2;
	private GameObject bomb11_3;
	private GameObject bomb12_1;
	private GameObject bomb12_2;
	private GameObject bomb12_3;
	private GameObject bomb13_1;
	private GameObject bomb13_2;
	private GameObject bomb13_3;
	private GameObject bomb14_1;
	private GameObject bomb14_2;
	private GameObject bomb14_3;
	private GameObject radar;
	private GameObject dam1;
	private GameObject dam2;
	private GameObject dam3;
	private GameObject dam4;
	private GameObject dam5;
	private GameObject dam6;
	/// <summary>
	/// Projectiles that helimove launches in groups of four, one group per volley.
	/// </summary>
	private GameObject mm1;
	private GameObject mm2;
	private GameObject mm3;
	private GameObject mm4;
	private GameObject mm5;
	private GameObject mm6;
	private GameObject mm7;
	private GameObject mm8;
	private GameObject mm9;
	private GameObject mm10;
	private GameObject mm11;
	private GameObject mm12;
	private GameObject mm13;
	private GameObject mm14;
	private GameObject mm15;
	private GameObject mm16;
	/// <summary>
	/// The bullet's body. b2kill makes it non-kinematic for the shot, and bulletback makes it
	/// kinematic again before moving it back.
	/// </summary>
	Rigidbody rgd;
	/// <summary>
	/// Bodies of t9 and t10. They stay kinematic until t9del or t10del hands them to physics.
	/// </summary>
	Rigidbody helrgd;
	Rigidbody helrgd2;
	private AudioSource mysound;	
	/// <summary>
	/// Particle systems of dam1 to dam6. Explosions throughout replay these same six emitters.
	/// </summary>
	private ParticleSystem dam11;
	private ParticleSystem dam12;
	private ParticleSystem dam13;
	private ParticleSystem dam14;
	private ParticleSystem dam15;
	private ParticleSystem dam16;
	/// <summary>
	/// Count of targets hit, shared as a public static. occount treats exactly 16 as all cleared
	/// and then sets it back to 0.
	/// </summary>
	public static int OC;
	
	void Start ()
	{
		// GameObject.Find only returns active objects, so every lookup must run before the
		// SetActive(false) calls below. Once hidden, these objects can only be reached through the
		// stored fields.
		cam = GameObject.Find("MainCamera");
		cp = GameObject.Find("crosspoint");
		smb = GameObject.Find("smb");
		smbbody = GameObject.Find("smbbody");
		eb = GameObject.Find("eb");
		nb = GameObject.Find("nb");
		ub = GameObject.Find("ub");
		mf = GameObject.Find("mf");
		mfcheck = GameObject.Find("mfcheck");
		regame = GameObject.Find("regame");
		b2 = GameObject.Find("b2");
		ac = GameObject.Find("ac");
		bullet = GameObject.Find("bullet");
		bs = GameObject.Find("bulletshape");
		destination = GameObject.Find("destination");
		smbhead = GameObject.Find("smbhead");
		st1 = GameObject.Find("scoretext");
		menu2 = GameObject.Find("menu2");
		restart = GameObject.Find("restart");
		lobby = GameObject.Find("lobby");
		pointshop = GameObject.Find("pointshop");
		b1 = GameObject.Find("b1");
		rpgsmoke = GameObject.Find("rpgsmoke");
		rpgp1 = GameObject.Find("rpgp1");
		t1fx = GameObject.Find("t1fx");
		t2fx = GameObject.Find("t2fx");
		t3fx = GameObject.Find("t3fx");
		t4fx = GameObject.Find("t4fx");
		t5fx = GameObject.Find("t5fx");
		t6fx = GameObject.Find("t6fx");
		t7fx = GameObject.Find("t7fx");
		t8fx = GameObject.Find("t8fx");
		t9fx = GameObject.Find("t9fx");
		t10fx = GameObject.Find("t10fx");
		t11fx = GameObject.Find("t11fx");
		t12fx = GameObject.Find("t12fx");
		t13fx = GameObject.Find("t13fx");
		t14fx = GameObject.Find("t14fx");
		t15fx = GameObject.Find("t15fx");
		t16fx = GameObject.Find("t16fx");
		t1fx2 = GameObject.Find("t1fx2");
		t2fx2 = GameObject.Find("t2fx2");
		t3fx2 = GameObject.Find("t3fx2");
		t4fx2 = GameObject.Find("t4fx2");
		t5fx2 = GameObject.Find("t5fx2");
		t6fx2 = GameObject.Find("t6fx2");
		t7fx2 = GameObject.Find("t7fx2");
		t8fx2 = GameObject.Find("t8fx2");
		t9fx2 = GameObject.Find("t9fx2");
		t15fx2 = GameObject.Find("t15fx2");
		t16fx2 = GameObject.Find("t16fx2");
		t1 = GameObject.Find("t1");
		t2 = GameObject.Find("t2");
		t3 = GameObject.Find("t3");
		t4 = GameObject.Find("t4");
		t5 = GameObject.Find("t5");
		t6 = GameObject.Find("t6");
		t7 = GameObject.Find("t7");
		t8 = GameObject.Find("t8");
		t9 = GameObject.Find("t9");
		t10 = GameObject.Find("t10");
		t11 = GameObject.Find("t11");
		t12 = GameObject.Find("t12");
		t13 = GameObject.Find("t13");
		t14 = GameObject.Find("t14");
		t15 = GameObject.Find("t15");
		t16 = GameObject.Find("t16");
		truck1 = GameObject.Find("truck1");
		truck2 = GameObject.Find("truck2");
		truck1w2 = GameObject.Find("truck1w2");
		truck2w2 = GameObject.Find("truck2w2");
		beagle = GameObject.Find("beagle");
		t13t = GameObject.Find("t13t");
		t14t = GameObject.Find("t14t");
		mm1 = GameObject.Find("mm1");
		mm2 = GameObject.Find("mm2");
		mm3 = GameObject.Find("mm3");
		mm4 = GameObject.Find("mm4");
		mm5 = GameObject.Find("mm5");
		mm6 = GameObject.Find("mm6");
		mm7 = GameObject.Find("mm7");
		mm8 = GameObject.Find("mm8");
		mm9 = GameObject.Find("mm9");
		mm10 = GameObject.Find("mm10");
		mm11 = GameObject.Find("mm11");
		mm12 = GameObject.Find("mm12");
		mm13 = GameObject.Find("mm13");
		mm14 = GameObject.Find("mm14");
		mm15 = GameObject.Find("mm15");
		mm16 = GameObject.Find("mm16");
		item2 = GameObject.Find("item2");
		aim1 = GameObject.Find("aim1");
		bomb1 = GameObject.Find("bomb1");
		bomb2 = GameObject.Find("bomb2");
		bomb3 = GameObject.Find("bomb3");
		bomb6 = GameObject.Find("bomb6");
		bomb7 = GameObject.Find("bomb7");
		bomb8 = GameObject.Find("bomb8");
		bomb11_1 = GameObject.Find("bomb11_1");
		bomb11_2 = GameObject.Find("bomb11_2");
		bomb11_3 = GameObject.Find("bomb11_3");
		bomb12_1 = GameObject.Find("bomb12_1");
		bomb12_2 = GameObject.Find("bomb12_2");
		bomb12_3 = GameObject.Find("bomb12_3");
		bomb13_1 = GameObject.Find("bomb13_1");
		bomb13_2 = GameObject.Find("bomb13_2");
		bomb13_3 = GameObject.Find("bomb13_3");
		bomb14_1 = GameObject.Find("bomb14_1");
		bomb14_2 = GameObject.Find("bomb14_2");
		bomb14_3 = GameObject.Find("bomb14_3");
		dam1 = GameObject.Find("dam1");
		dam2 = GameObject.Find("dam2");
		dam3 = GameObject.Find("dam3");
		dam4 = GameObject.Find("dam4");
		dam5 = GameObject.Find("dam5");
		dam6 = GameObject.Find("dam6");
		radar = GameObject.Find("radar");
		// The as cast gives null if dam1 to dam6 has no ParticleSystem. The later Play calls
		// assume there is one.
		dam11 = dam1.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
		dam12 = dam2.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
		dam13 = dam3.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
		dam14 = dam4.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
		dam15 = dam5.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
		dam16 = dam6.GetComponent(typeof(ParticleSystem)) as ParticleSystem;
		rgd = bullet.GetComponent<Rigidbody> ();
		helrgd = t9.GetComponent<Rigidbody> ();
		helrgd2 = t10.GetComponent<Rigidbody> ();
		mysound = GetComponent<AudioSource> ();
		
		// Hides the end buttons, banners, menu, effects and b2, so b1 is the only way to start a
		// shot.
		eb.SetActive (false);
		ub.SetActive (false);
		nb.SetActive (false);
		mf.SetActive (false);
		regame.SetActive (false);
		ac.SetActive (false);
		b2.SetActive (false);
		rpgp1.SetActive(false);
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
		menu2.SetActive (false);
		rpgsmoke.SetActive (false);
		t1fx.SetActive (false);
		t2fx.SetActive (false);
		t3fx.SetActive (false);
		t4fx.SetActive (false);
		t5fx.SetActive (false);
		t6fx.SetActive (false);
		t7fx.SetActive (false);
		t8fx.SetActive (false);
		t9fx.SetActive (false);
		t10fx.SetActive (false);
		t11fx.SetActive (false);
		t12fx.SetActive (false);
		t13fx.SetActive (false);
		t14fx.SetActive (false);
		t15fx.SetActive (false);
		t16fx.SetActive (false);
		t1fx2.SetActive (false);
		t2fx2.SetActive (false);
		t3fx2.SetActive (false);
		t4fx2.SetActive (false);
		t5fx2.SetActive (false);
		t6fx2.SetActive (false);
		t7fx2.SetActive (false);
		t8fx2.SetActive (false);
		t9fx2.SetActive (false);
		t15fx2.SetActive (false);
		t16fx2.SetActive (false);
		// Clears the static hit flags, which could still be 1 from an earlier run of the scene.
		to1 = 0;
		to2 = 0;
		to3 = 0;
		to4 = 0;
		to5 = 0;
		to6 = 0;
		to7 = 0;
		to8 = 0;
		to9 = 0;
		to10 = 0;
		to11 = 0;
		to12 = 0;
		to13 = 0;
		to14 = 0;
		to15 = 0;
		to16 = 0;
		
		// tankattack, helimove, radarturn and aimcon are started by name, so StopCoroutine with the
		// same string can stop them. occount is started by reference.
		StartCoroutine (occount());
		StartCoroutine ("aimcon");
		StartCoroutine ("radarturn");
		// OC is cleared after occount starts, but occount waits 1 s before it first reads OC, so
		// this order is harmless.
		OC = 0;
		mysound.PlayOneShot(bgm, 0.6f);
		// Camera intro: the camera follows path1 for 8 s after a 0.5 s delay while tilting to x
		// 15, the same angle camquake settles on.
		iTween.MoveTo (cam, iTween.Hash ("path", iTweenPath.GetPath ("path1"), "delay", 0.5f, 
		                                 "time", 8, "easetype", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (cam, iTween.Hash("rotation", new Vector3 (15f, 0f, 0f), "time", 8, "delay", 0.5f,
		                                  "easeType", iTween.EaseType.easeInOutQuad));
		// item2 drifts to z 20 over 150 s, starting after 2 s.
		iTween.MoveTo(item2, iTween.Hash("z", 20, "delay", 2, "time", 150, "easetype", iTween.EaseType.easeOutSine));	
		// tankattack waits 30 s before its first step, while helimove acts after 0.1 s, so t9 and
		// t10 move first.
		StartCoroutine ("tankattack");
		StartCoroutine ("helimove");
	}
	
	void Update ()
	{
		// Turns smb toward cp every frame. b2kill tweens cp, and smb follows it through this call.
		smb.transform.LookAt (cp.transform.position);
	}
	
	/// <summary>
	/// First stage of firing: swaps b1 for b2, so a shot takes two calls.
	/// </summary>
	public void b1kill ()
	{	
		b1.SetActive(false);
		b2.SetActive (true);
	}
	/// <summary>
	/// Fires the shot. It charges 500 score, frees the bullet from kinematic mode, tweens it to
	/// destination and starts bulletback to reset it. The 500 threshold is applied only in
	/// bulletback, before b1 comes back.
	/// </summary>
	public void b2kill ()
	{	

		rpgp1.SetActive(true);
		ScoreManager.score = ScoreManager.score-500;
		rgd.isKinematic = false;
		// Linear 2 s flight. OnTriggerEnter stops this tween when a ground target is hit.
		iTween.MoveTo(bullet, iTween.Hash("position", destination.transform.position, "time", 2f, 
		                                  "delay", 0f, "easeType", iTween.EaseType.linear));
		StartCoroutine (bulletback ());
		mysound.PlayOneShot(shot);
		rpgsmoke.SetActive (true);
		// Recoil: smbbody tilts to x -20 in 0.1 s, then returns to 0 from 0.12 s, just after the
		// first tween ends.
		iTween.RotateTo(smbbody, iTween.Hash("x", -20, "time", 0.1f, "delay", 0.02f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(smbbody, iTween.Hash("x", 0, "time", 0.3f, "delay", 0.12f, "easeType", iTween.EaseType.linear));
		// The aim point moves after 2 s, when the flight tween would have finished.
		iTween.MoveTo(cp, iTween.Hash("position", new Vector3 (-50f, -0.5f, 100f), "time", 1, 
		                                  "delay", 2, "easeType", iTween.EaseType.easeInOutQuad));	
		// b2 stays hidden until bulletback shows b1 again, so no second shot can start while this
		// one is out.
		b2.SetActive (false);
		

	}

		/// <summary>
		/// Shows the four menu items together. menuoff hides the same four.
		/// </summary>
		public void menuon ()
	{
		menu2.SetActive(true);
		restart.SetActive (true);
		lobby.SetActive (true);
		pointshop.SetActive (true);
	}
		public void menuoff ()
	{
		menu2.SetActive(false);
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
	}

		/// <summary>
		/// The lobby variants toggle only pointshop.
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
	/// Each tag case1 to case16 maps to one target. For every target except t9 and t10, a hit
	/// detaches the target from its parent so the parent's motion no longer carries it. It then
	/// starts the teardown, shows the effect, counts the hit in OC and pointmgr.PT, pays 1000
	/// through money1000plus and stops the bullet's tween. The tags are tested in separate ifs, but
	/// one tag can match at most one block.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "case1")
		{	
			t1.transform.parent = null;
			StartCoroutine (t1del());
			mysound.PlayOneShot(hit);	
			t1fx.SetActive (true);
			OC = OC+1;
			// Once to1 is 1, every later tankattack step skips t1.
			to1 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			// Halts the bullet's flight tween at the contact. bulletback still resets the bullet
			// on its own timer.
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case2")
		{	
			t2.transform.parent = null;
			StartCoroutine (t2del());
			mysound.PlayOneShot(hit);	
			t2fx.SetActive (true);
			OC = OC+1;
			to2 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case3")
		{	
			t3.transform.parent = null;
			StartCoroutine (t3del());
			mysound.PlayOneShot(hit);	
			t3fx.SetActive (true);
			OC = OC+1;
			to3 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case4")
		{	
			t4.transform.parent = null;
			StartCoroutine (t4del());
			mysound.PlayOneShot(hit);	
			t4fx.SetActive (true);
			OC = OC+1;
			to4 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case5")
		{	
			t5.transform.parent = null;
			StartCoroutine (t5del());
			mysound.PlayOneShot(hit);	
			t5fx.SetActive (true);
			OC = OC+1;
			to5 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case6")
		{	
			t6.transform.parent = null;
			StartCoroutine (t6del());
			mysound.PlayOneShot(hit);	
			t6fx.SetActive (true);
			OC = OC+1;
			to6 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case7")
		{	
			t7.transform.parent = null;
			StartCoroutine (t7del());
			mysound.PlayOneShot(hit);	
			t7fx.SetActive (true);
			OC = OC+1;
			to7 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case8")
		{	
			t8.transform.parent = null;
			StartCoroutine (t8del());
			mysound.PlayOneShot(hit);	
			t8fx.SetActive (true);
			OC = OC+1;
			to8 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		// Helicopter targets: no payout, and the bullet's tween keeps running. Instead this stops
		// the target's own tween and the camera's, which cuts off the intro path if it is still
		// playing.
		if (col.gameObject.tag == "case9")
		{	
			StartCoroutine (t9del());
			mysound.PlayOneShot(hit);	
			t9fx.SetActive (true);
			pointmgr.PT = pointmgr.PT+1;
			to9 = 1;
			OC = OC+1;
			iTween.Stop (t9);
			iTween.Stop (cam);
			// The helicopter loops stop only once both t9 and t10 are down. StopCoroutine by name
			// reaches helisound and machingunloop because helimove starts them by name.
			if(to10==1)
			{
				StopCoroutine ("helisound");
				StopCoroutine ("helimove");
				StopCoroutine ("machingunloop");
			}
		}
		if (col.gameObject.tag == "case10")
		{	
			StartCoroutine (t10del());
			mysound.PlayOneShot(hit);	
			t10fx.SetActive (true);
			pointmgr.PT = pointmgr.PT+1;
			to10 = 1;
			OC = OC+1;
			iTween.Stop (t10);
			iTween.Stop (cam);
			if(to9==1)
			{
				StopCoroutine ("helisound");
				StopCoroutine ("helimove");
				StopCoroutine ("machingunloop");
			}
		}
		if (col.gameObject.tag == "case11")
		{	
			t11.transform.parent = null;
			StartCoroutine (t11del());
			mysound.PlayOneShot(hit);	
			t11fx.SetActive (true);
			OC = OC+1;
			to11 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case12")
		{	
			t12.transform.parent = null;
			StartCoroutine (t12del());
			mysound.PlayOneShot(hit);	
			t12fx.SetActive (true);
			OC = OC+1;
			to12 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		// t13 and t14 also have their own tween stopped, since tankattack may have set them
		// patrolling.
		if (col.gameObject.tag == "case13")
		{	
			t13.transform.parent = null;
			StartCoroutine (t13del());
			mysound.PlayOneShot(hit);	
			t13fx.SetActive (true);
			iTween.Stop (t13);
			OC = OC+1;
			to13 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case14")
		{	
			t14.transform.parent = null;
			StartCoroutine (t14del());
			mysound.PlayOneShot(hit);	
			t14fx.SetActive (true);
			iTween.Stop (t14);
			OC = OC+1;
			to14 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case15")
		{	
			t15.transform.parent = null;
			StartCoroutine (t15del());
			mysound.PlayOneShot(hit);	
			t15fx.SetActive (true);
			OC = OC+1;
			to15 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
		if (col.gameObject.tag == "case16")
		{	
			t16.transform.parent = null;
			StartCoroutine (t16del());
			mysound.PlayOneShot(hit);	
			t16fx.SetActive (true);
			OC = OC+1;
			to16 = 1;
			pointmgr.PT = pointmgr.PT+1;
			StartCoroutine(money1000plus ());
			iTween.Stop (bullet);
		}
	}
	
	/// <summary>
	/// Shows the failure banner and retry control and hides both fire buttons. bulletback reads
	/// mf's active state, so a shot already in flight will not bring b1 back.
	/// </summary>
	public void missionfailed ()
	{	
		mf.SetActive(true);
		ub.SetActive (true);
		regame.SetActive (true);
		b1.SetActive (false);
		b2.SetActive (false);
		mysound.PlayOneShot(bgm, 0.3f);
		// The label switches to Korean text only when the stored systemlanguage preference equals
		// "korean". Otherwise the scene's text stays.
		if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
			regame.GetComponent<UnityEngine.UI.Text>().text = ">>> 다시하기 >>>";
		} 
	}
	
	/// <summary>
	/// Scripted ground attack: a fixed run of waits in which each target fires, moves or shows its
	/// effect only if its to flag is still 0. Waits inside a skipped if are skipped too, so the
	/// rest of the run comes sooner. Example: with all alive, t1 fires at 30 s and t2 at 30 + 1.8 +
	/// 5 = 36.8 s; if t1 was already hit, t2 fires at 35 s. occount stops this coroutine by name on
	/// all clear.
	/// </summary>
	IEnumerator tankattack ()
	{
		yield return new WaitForSeconds(30f);	
		if (to1 == 0) {
			t1fx2.SetActive(true);
			mysound.PlayOneShot (tankshot,0.3f);	
			iTween.MoveTo(bomb1, iTween.Hash("position", new Vector3(-7f, 24f, -70f), "time", 2.2f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(1.8f);
			mysound.PlayOneShot (canonball,0.5f);			
		}	
		
		yield return new WaitForSeconds(5f);		
		if (to2 == 0) {
			t2fx2.SetActive(true);
			mysound.PlayOneShot (tankshot,0.4f);	
			iTween.MoveTo(bomb2, iTween.Hash("position", new Vector3(5f, 23f, -70f), "time", 2f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));		
			yield return new WaitForSeconds(1.6f);
			mysound.PlayOneShot (canonball,0.5f);			
		}
		
		yield return new WaitForSeconds(5f);
		if (to3 == 0) {
			t3fx2.SetActive(true);
			mysound.PlayOneShot (tankshot,0.5f);	
			iTween.MoveTo(bomb3, iTween.Hash("position", new Vector3(-1f, 20f, -70f), "time", 1.8f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));							
			yield return new WaitForSeconds(1.4f);
			mysound.PlayOneShot (canonball,0.5f);			
		}
		
		yield return new WaitForSeconds(5f);

		if (to6 == 0) {			
			t6fx2.SetActive(true);
			mysound.PlayOneShot (tankshot,0.8f);	
			iTween.MoveTo(bomb6, iTween.Hash("position", new Vector3(-1f, 10f, -70f), "time", 1.2f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));
		}		
		// to6 is read again after the wait, so a hit during the 1.1 s flight cancels the
		// explosion.
		yield return new WaitForSeconds(1.1f);	
		if (to6 == 0) {
			dam12.Play ();
			mysound.PlayOneShot (explosion);		
			StartCoroutine ("camquake");
		}
		
		yield return new WaitForSeconds(4.2f);
		if (to7 == 0) {
			t7fx2.SetActive(true);
			mysound.PlayOneShot (tankshot);	
			iTween.MoveTo(bomb7, iTween.Hash("position", new Vector3(1f, 20f, -70f), "time", 1f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(0.6f);
			mysound.PlayOneShot (canonball,0.5f);			
		}	
		if (to14 == 0) {	
			// Detached so its patrol tweens move it alone, free of its parent.
			t14.transform.parent = null;
			iTween.RotateTo(t14, iTween.Hash("y", 90, "time", 3f, "delay", 1f, "easeType", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t14t, iTween.Hash("y", 180, "time", 3f, "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad));
			// Ping-pong patrol to x 100 and back in 8 s legs, until the iTween.Stop(t14) later in
			// this coroutine or in OnTriggerEnter.
			iTween.MoveTo(t14, iTween.Hash("x", 100, "time", 8f, 
			                               "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));		
		}		
		yield return new WaitForSeconds(5f);
		if (to8==0)
		{	
			t8fx2.SetActive(true);
			mysound.PlayOneShot (tankshot);		
			iTween.MoveTo(bomb8, iTween.Hash("position", new Vector3(-1f, 10f, -70f), "time", 0.8f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));		
		}		
		
		if (to13 == 0) {	
			t13.transform.parent = null;
			iTween.RotateTo(t13, iTween.Hash("y", 270, "time", 3f, "delay", 1f, "easeType", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t13t, iTween.Hash("y", 180, "time", 3f, "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad));
			iTween.MoveTo(t13, iTween.Hash("x", -70, "time", 8f, 
			                               "delay", 3f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		}
		
		yield return new WaitForSeconds(0.7f);		
		if (to8 == 0) {
			dam15.Play();
			mysound.PlayOneShot (explosion);		
			StartCoroutine ("camquake");
		}
		if (to14 == 0) {	
			mysound.PlayOneShot (tankshot);	
			iTween.MoveTo(bomb14_1, iTween.Hash("position", new Vector3(-5f, 20f, -70f), "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(0.6f);
			mysound.PlayOneShot (canonball,0.5f);			
		}
		
		yield return new WaitForSeconds(4.2f);
		// From here t4fx2 and t5fx2 take turns on and off, and the machine-gun volume rises by 0.1
		// per step, from 0.2 up to the full 1 at the last steps.
		if (to4 == 0) {
			t4fx2.SetActive(true);
		}
		mysound.PlayOneShot (machinegun,0.2f);	
		
		if (to13 == 0) {
			mysound.PlayOneShot (tankshot);	
			iTween.MoveTo(bomb13_1, iTween.Hash("position", new Vector3(3f, 20f, -70f), "time", 1f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));		
			yield return new WaitForSeconds(0.6f);
			mysound.PlayOneShot (canonball,0.5f);			
		}		
		
		yield return new WaitForSeconds(3f);
		if (to4 == 0) {
			t4fx2.SetActive(false);
		}
		if (to5 == 0) {
			t5fx2.SetActive(true);
		}
		mysound.PlayOneShot (machinegun,0.3f);		
		
		yield return new WaitForSeconds(2f);
		if (to5 == 0) {
			t5fx2.SetActive(false);
		}
		if (to4 == 0) {
			t4fx2.SetActive(true);
		}
		mysound.PlayOneShot (machinegun,0.4f);		
		
		yield return new WaitForSeconds(3f);
		if (to14 == 0) {	
			mysound.PlayOneShot (tankshot);	
			iTween.MoveTo(bomb14_2, iTween.Hash("position", new Vector3(-1f, 10f, -70f), "time", 1f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));		
		}
		if (to4 == 0) {
			t4fx2.SetActive(false);
		}
		if (to5 == 0) {
			t5fx2.SetActive(true);
		}
		mysound.PlayOneShot (machinegun,0.5f);	
		
		yield return new WaitForSeconds(0.8f);	
		// The explosion and shake here, and at several later steps, are not gated by any flag, so
		// they play even when no target is left to fire.
		dam12.Play ();
		mysound.PlayOneShot (explosion);		
		StartCoroutine ("camquake");
		yield return new WaitForSeconds(2.2f);	
		
		if (to5 == 0) {
			t5fx2.SetActive(false);
		}
		if (to4 == 0) {
			t4fx2.SetActive(true);
		}
		mysound.PlayOneShot (machinegun,0.6f);		
		
		yield return new WaitForSeconds(3f);
		if (to4 == 0) {
			t4fx2.SetActive(false);
		}
		if (to5 == 0) {
			t5fx2.SetActive(true);
		}	
		mysound.PlayOneShot (machinegun,0.7f);		
		
		yield return new WaitForSeconds(3f);
		if (to4 == 0) {
			t4fx2.SetActive(true);
		}
		if (to5 == 0) {
			t5fx2.SetActive(false);
		}
		
		mysound.PlayOneShot (machinegun,0.8f);		
		if (to13 == 0) {
			mysound.PlayOneShot (tankshot);	
			iTween.MoveTo(bomb13_2, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));
		}
		yield return new WaitForSeconds(0.8f);	
		dam15.Play ();
		mysound.PlayOneShot (explosion);		
		StartCoroutine ("camquake");
		
		yield return new WaitForSeconds(2.2f);
		if (to4 == 0) {
			t4fx2.SetActive(false);
		}
		if (to5 == 0) {
			t5fx2.SetActive(true);
		}
		mysound.PlayOneShot (machinegun,0.9f);		
		
		if (to14 == 0) {
			mysound.PlayOneShot (tankshot);	
			iTween.MoveTo(bomb14_3, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));
		}
		yield return new WaitForSeconds(0.8f);	
		dam14.Play ();
		mysound.PlayOneShot (explosion);		
		StartCoroutine ("camquake");
		
		yield return new WaitForSeconds(2.2f);
		if (to4 == 0) {
			t4fx2.SetActive(true);
		}
		if (to5 == 0) {
			t5fx2.SetActive(false);
		}
		mysound.PlayOneShot (machinegun);
		if (to13 == 0) {
			// Patrols end: each surviving one stops, turns to y 180 and drives to z -30 over 45 s,
			// and its t13t or t14t part turns after a delay.
			iTween.Stop(t13);
			iTween.RotateTo(t13, iTween.Hash("y", 180, "time", 3f, "delay", 0f, "easeType", iTween.EaseType.linear));	
			iTween.MoveTo(t13, iTween.Hash("z", -30, "time", 45f, "delay", 0f, "easeType", iTween.EaseType.linear));	
			iTween.RotateTo(t13t, iTween.Hash("y", 180, "time", 3f, "delay", 3f, "easeType", iTween.EaseType.linear));
		}
		if (to14 == 0) {	
			iTween.Stop(t14);
			iTween.RotateTo(t14, iTween.Hash("y", 180, "time", 3f, "delay", 0f, "easeType", iTween.EaseType.linear));	
			iTween.MoveTo(t14, iTween.Hash("z", -30, "time", 45f, "delay", 1f, "easeType", iTween.EaseType.linear));	
			iTween.RotateTo(t14t, iTween.Hash("y", 180, "time", 3f, "delay", 4f, "easeType", iTween.EaseType.linear));	
				
		}
		
		yield return new WaitForSeconds(3f);
		if (to13 == 0) {
			mysound.PlayOneShot (tankshot);	
			iTween.MoveTo(bomb13_3, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));
		}
		if (to4 == 0) {
			t4fx2.SetActive(false);
		}
		if (to5 == 0) {
			t5fx2.SetActive(true);
		}
		mysound.PlayOneShot (machinegun);
		yield return new WaitForSeconds(0.8f);	
		dam13.Play ();
		mysound.PlayOneShot (explosion);		
		StartCoroutine ("camquake");
		// Detached now so the later z advances move t11 and t12 on their own.
		if (to11 == 0) {
			t11.transform.parent = null;
		}
		if (to12 == 0) {
			t12.transform.parent = null;
		}		
		yield return new WaitForSeconds(2.2f);
		// Not gated by to5, unlike the other t5fx2 switches.
		t5fx2.SetActive(false);
		yield return new WaitForSeconds(2.2f);
		if (to11 == 0) {
			iTween.MoveTo(bomb11_1, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(bomb11_2, iTween.Hash("position", new Vector3(0f, 12f, -70f), "time", 1f,  
			                                   "delay", 0.5f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(bomb11_3, iTween.Hash("position", new Vector3(-1f, 13f, -70f), "time", 1f,  
			                                   "delay", 0.5f, "easeType", iTween.EaseType.linear));
			mysound.PlayOneShot (canonshot,0.5f);	
			yield return new WaitForSeconds(0.5f);
			mysound.PlayOneShot (explosion);		
			StartCoroutine ("camquake");
			dam12.Play ();
			mysound.PlayOneShot (canonshot,0.5f);	
			yield return new WaitForSeconds(0.5f);
			dam14.Play ();
			// Checked again after 1 s of waits, so a hit in that time keeps t11 from starting its
			// advance.
			if (to11 == 0) {
				iTween.MoveTo(t11, iTween.Hash("z", -10, "time", 35f,  
				                               "delay", 0f, "easeType", iTween.EaseType.linear));
			}
			mysound.PlayOneShot (canonshot,0.5f);	
			StartCoroutine ("camquake");
		}	
		
		yield return new WaitForSeconds(3f);	
		// t15 and t16 each hold their effect for 5 s. A hit target's waits are skipped along with
		// its effect.
		if (to15 == 0) {
			t15fx2.SetActive (true);	
			mysound.PlayOneShot (machinegun);	
			yield return new WaitForSeconds(5f);	
			t15fx2.SetActive (false);	
		}		
		if (to16 == 0) {
			yield return new WaitForSeconds(1f);	
			t16fx2.SetActive (true);	
			mysound.PlayOneShot (machinegun);	
			yield return new WaitForSeconds(5f);	
			t16fx2.SetActive (false);	
		}	
		
		if (to12 == 0) {
			iTween.MoveTo(bomb12_1, iTween.Hash("position", new Vector3(1f, 10f, -70f), "time", 1f,  
			                                   "delay", 0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(bomb12_2, iTween.Hash("position", new Vector3(0f, 12f, -70f), "time", 1f,  
			                                   "delay", 0.5f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(bomb12_3, iTween.Hash("position", new Vector3(-1f, 13f, -70f), "time", 1f,  
			                                   "delay", 0.5f, "easeType", iTween.EaseType.linear));
			mysound.PlayOneShot (canonshot,0.5f);	
		}
		yield return new WaitForSeconds(0.5f);
		mysound.PlayOneShot (explosion);		
		StartCoroutine ("camquake");
		dam11.Play ();
		mysound.PlayOneShot (canonshot,0.5f);	
		yield return new WaitForSeconds(0.5f);
		
		if (to12 == 0) {
			dam15.Play ();
			mysound.PlayOneShot (canonshot,0.5f);	
			StartCoroutine ("camquake");
		}
		
		yield return new WaitForSeconds(1f);
		if (to12 == 0) {
			// Last step: t12 creeps to z -10 over 35 s, and then the coroutine ends.
			iTween.MoveTo(t12, iTween.Hash("z", -10, "time", 35f,  
			                               "delay", 0f, "easeType", iTween.EaseType.linear));
		}
	}
	
	/// <summary>
	/// Rocket reset timeline after a shot: smoke off at 0.5 s, trail off and body kinematic at 2 s,
	/// button offered again at 3 s, rocket moved back to the launcher at 3.1 s; 2 s later for both
	/// when the score is short of 500.
	/// </summary>
	IEnumerator bulletback()
	{
		// Example: firing at exactly 500 leaves 0. If the hit comes at 1 s, pay starts at 2 s and
		// reaches 500 at about 2.4 s, so at the 3 s check b1 returns with no extra wait.
		yield return new WaitForSeconds(0.5f);	
		rpgsmoke.SetActive (false);
		yield return new WaitForSeconds(1.5f);
		rpgp1.SetActive(false);
		// Kinematic again before the move below, so physics no longer pushes the bullet while it
		// is put back.
		rgd.isKinematic = true;
		yield return new WaitForSeconds(1f);
		// Short of 500, a hit's pay may still be on its way: wait 2 s for it.
		if (ScoreManager.score < 500) {
			yield return new WaitForSeconds(2f);
		}
		// Another rocket is offered only if the player can pay the 500 cost, targets remain and
		// the mission has not failed. Otherwise no fire button returns.
		if (ScoreManager.score>=500 && OC<16 && !mf.activeInHierarchy) {
			b1.SetActive(true);
		}
		yield return new WaitForSeconds(0.1f);
		// A fixed launcher position. The rotation copies smbhead, so the next flight starts lined
		// up with it.
		bullet.transform.position = new Vector3(0.65f, 18.6f, -12f);
		bullet.transform.rotation = smbhead.transform.rotation;
		

	}
	
	/// <summary>
	/// Runs once: after 90 s it lowers aim1 by one world unit. occount stops it by name if all
	/// targets fall first.
	/// </summary>
	IEnumerator aimcon()
	{
		yield return new WaitForSeconds(90f);
		this.aim1.transform.Translate (new Vector3 (0, -1, 0), Space.World);
	}

	/// <summary>
	/// Polls OC once a second, at most 10000 times. The all-clear branch needs OC to equal exactly
	/// 16, and it sets OC back to 0 at its end so it runs only once. Its own waits add 6.5 s (1 + 1
	/// + 4.5) to that pass.
	/// </summary>
	IEnumerator occount()
	{
		int count = 0;	
		while (count < 10000) {	
			yield return new WaitForSeconds(1f);						
			if (OC == 16) {							
				// Raises the stored stage progress to at least 5 and never lowers it. Save writes
				// it to storage at once.
				if (PlayerPrefs.GetInt ("fpsstageopen") < 5) {
					PlayerPrefs.SetInt ("fpsstageopen", 5);
					PlayerPrefs.Save ();
				}
				// Disables mfcheck's box collider, so it stops registering contacts from this
				// point on.
				mfcheck.GetComponent<BoxCollider> ().enabled = false;								
				StartCoroutine ("endmove");							
				mysound.PlayOneShot (bgm,1f);						
				// Both stop by name because Start began them with their names.
				StopCoroutine ("tankattack");							
				StopCoroutine ("aimcon");							
				yield return new WaitForSeconds(1f);							
				mysound.PlayOneShot (acs);								
				yield return new WaitForSeconds(1f);								
				ac.SetActive (true);				
				if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
					ac.GetComponent<UnityEngine.UI.Text>().text = "싹  쓸  이  !!!";
				} 								
				// The banner jumps in from x 1600 in 0.1 s and leaves to x -600 after 4.5 s,
				// matching the 4.5 s wait below.
				iTween.MoveFrom (ac, iTween.Hash ("x", 1600, "time", 0.1f, 
				                                                 "delay", 0f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo (ac, iTween.Hash ("x", -600, "time", 0.1f, 
				                                               "delay", 4.5f, "easeType", iTween.EaseType.linear));		
				// Pays the 3000 bonus while the banner is shown.
				StartCoroutine(allclear());								
				yield return new WaitForSeconds(4.5f);							
				mysound.PlayOneShot (acs2, 0.1f);								
				ub.SetActive (true);								
				eb.SetActive (true);								
				nb.SetActive (true);		
				if (PlayerPrefs.GetString ("systemlanguage") == "korean") {
					nb.GetComponent<UnityEngine.UI.Text>().text = ">>>다음 스테이지>>>";
				} 					
				OC = 0;							
			}		
			count ++;
		}		
	}
	
	/// <summary>
	/// After 0.5 s, adds 100 score 30 times, 0.1 s apart: 3000 over about 3 s. The score text
	/// pulses from 1.6 to 1.5 and ac tilts 30 degrees and back each step, so both end where they
	/// began.
	/// </summary>
	IEnumerator allclear ()	{
		yield return new WaitForSeconds(0.5f);	
		int count = 0;
		while (count < 30) {	
			ScoreManager.score = ScoreManager.score+100;					
			mysound.PlayOneShot (cash2,0.04f);			
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);			
			ac.transform.Rotate(new Vector3(30f, 0f, 0f));			
			yield return new WaitForSeconds(0.05f);			
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);			
			ac.transform.Rotate(new Vector3(-30f, 0f, 0f));			
			yield return new WaitForSeconds(0.05f);			
			count = count + 1;	
		}
	}
	
	/// <summary>
	/// Closing scene, 5 s after it starts. The camera moves to (0, 22, 1) and beagle to z 8. Then
	/// truck1 and truck2 follow path2 3 s apart, and each turns to y 90, with its w2 part 1 s
	/// ahead, also 3 s apart, with engine and bark sounds in between.
	/// </summary>
	IEnumerator endmove ()
	{
		yield return new WaitForSeconds(5f);
		iTween.MoveTo (cam, iTween.Hash ("position", new Vector3(0f, 22f, 1f), "delay", 0f, 
		                                 "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
		iTween.MoveTo (beagle, iTween.Hash("z", 8, "delay", 0f, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
		mysound.PlayOneShot (truckign);
		yield return new WaitForSeconds(1f);
		iTween.MoveTo (truck1, iTween.Hash ("path", iTweenPath.GetPath ("path2"), "delay", 0.5f, 
		                                    "time", 15, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (truck2, iTween.Hash ("path", iTweenPath.GetPath ("path2"), "delay", 3.5f, 
		                                    "time", 15, "easetype", iTween.EaseType.linear));
		
		iTween.RotateTo(truck1, iTween.Hash("y", 90, "delay", 4f, "time", 5, "easetype", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(truck2, iTween.Hash("y", 90, "delay", 7f, "time", 5, "easetype", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(truck1w2, iTween.Hash("y", 90, "delay", 3f, "time", 4.5, "easetype", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(truck2w2, iTween.Hash("y", 90, "delay", 6f, "time", 4.5, "easetype", iTween.EaseType.easeInOutQuad));
		yield return new WaitForSeconds(2f);
		mysound.PlayOneShot (truckgo);	
		mysound.PlayOneShot (dogbarking);	
		// Plays the "Bark 0" state on beagle's Animator. That state must exist in its controller.
		beagle.GetComponent<Animator> ().Play ("Bark 0");
		yield return new WaitForSeconds(3f);
		mysound.PlayOneShot (truckgo);	
		yield return new WaitForSeconds(3f);
		beagle.GetComponent<Animator> ().Play ("Bark 0");
		mysound.PlayOneShot (truckgo);	
		mysound.PlayOneShot (dogbarking);	
	}
	
	
	/// <summary>
	/// Script for t9 and t10. Both fly in along z, then sidestep, fire volleys of mm projectiles
	/// and patrol in ping-pong. Moves and volleys check to9 and to10, but some explosions and t9fx2
	/// run either way. OnTriggerEnter stops this coroutine by name once both are hit.
	/// </summary>
	IEnumerator helimove ()
	{
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(t9, iTween.Hash("z", 200, "delay", 0, "time", 8, "easetype", iTween.EaseType.easeOutSine));
		iTween.MoveTo(t10, iTween.Hash("z", 220, "delay", 0, "time", 10, "easetype", iTween.EaseType.easeOutSine));
		yield return new WaitForSeconds(6f);
		// helisound starts 6.1 s in and repeats every 4 s.
		StartCoroutine ("helisound");
		yield return new WaitForSeconds(2f);
		// Sidestep: move x over 3 s while banking to z -20 and back to level from 1.3 s.
		if (to9 == 0) {
			iTween.MoveTo(t9, iTween.Hash("x", -10, "delay", 0.1, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t9, iTween.Hash("z", -20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t9, iTween.Hash("z", 0, "delay", 1.3, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
		}
		yield return new WaitForSeconds(2f);
		if (to10 == 0) {
			iTween.MoveTo(t10, iTween.Hash("x", 10, "delay", 0.1, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t10, iTween.Hash("z", 20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t10, iTween.Hash("z", 0, "delay", 1.3, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
		}		
		if (to9 == 0) {
			iTween.MoveTo (mm3, iTween.Hash ("position", new Vector3 (-2f, 3f, -70f), "delay", 0, 
			                                 "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm7, iTween.Hash ("position", new Vector3 (2f, 3f, -70f), "delay", 0.5, 
			                            "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm4, iTween.Hash ("position", new Vector3 (-2f, 3f, -70f), "delay", 1, 
			                                 "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm8, iTween.Hash ("position", new Vector3 (2f, 3f, -70f), "delay", 1.5, 
			                                 "time", 1, "easetype", iTween.EaseType.linear));
		}
		
		// These four bursts play even if t9 or t10 is already down.
		yield return new WaitForSeconds(1f);
		mysound.PlayOneShot (explosion);
		StartCoroutine ("camquake");
		dam15.Play ();	
		yield return new WaitForSeconds(0.5f);
		mysound.PlayOneShot (explosion);
		dam16.Play ();
		yield return new WaitForSeconds(0.5f);
		mysound.PlayOneShot (explosion);
		dam11.Play ();
		mysound.PlayOneShot (explosion);		
		StartCoroutine ("camquake");
		yield return new WaitForSeconds(0.5f);
		dam12.Play ();
		
		yield return new WaitForSeconds(1f);
		if (to9 == 0) {
			iTween.MoveTo(t9, iTween.Hash("position", new Vector3(-50f, 50f, 200f), 
			                              "delay", 0.2, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t9, iTween.Hash("z", -20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t9, iTween.Hash("rotation", new Vector3(10, 165, 0), "delay", 1.3, 
			                                "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
		}
		if (to10 == 0) {
			iTween.MoveTo(t10, iTween.Hash("position", new Vector3(50f, 30f, 220f), 
			                               "delay", 0.2, "time", 3, "easetype", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t10, iTween.Hash("z", 20, "delay", 0, "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(t10, iTween.Hash("rotation", new Vector3(8, 195, 0), "delay", 1.3, 
			                                "time", 1, "easetype", iTween.EaseType.easeInOutQuad));
		}
		yield return new WaitForSeconds(3f);
		// t9fx2 turns on without a flag check. machingunloop then repeats the gun sound.
		t9fx2.SetActive (true);
		StartCoroutine ("machingunloop");
		yield return new WaitForSeconds(3f);
		
		if (to9 == 0) {
			// Ping-pong patrol with 8 s legs, moving and turning together until OnTriggerEnter's
			// iTween.Stop.
			iTween.MoveTo(t9, iTween.Hash("position", new Vector3(130f, 50f, 200f), 
			                              "delay", 0.3, "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
			iTween.RotateTo(t9, iTween.Hash("rotation", new Vector3(10, 210, 0), "delay", 0.3, 
			                                "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));		
		}

		if (to10 == 0) {
			iTween.MoveTo(t10, iTween.Hash("position", new Vector3(-100f, 30f, 220f), 
			                               "delay", 0.3, "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
			iTween.RotateTo(t10, iTween.Hash("rotation", new Vector3(10, 165, 0), "delay", 0.3, 
			                                 "time", 8, "easetype", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));		
		}
		yield return new WaitForSeconds(3f);
		// Volley pattern: four projectiles launch 0.5 s apart, then bursts follow at 1, 1.5, 2 and
		// 2.5 s with two camera shakes.
		if (to9 == 0) {
			iTween.MoveTo (mm1, iTween.Hash ("position", new Vector3 (2f, 8f, -70f), "delay", 0, 
			                                 "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm5, iTween.Hash ("position", new Vector3 (1f, 6f, -70f), "delay", 0.5, 
			                                 "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm2, iTween.Hash ("position", new Vector3 (2f, -59f), "delay", 1, 
			                                 "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm6, iTween.Hash ("position", new Vector3 (2f, 5f, -70f), "delay", 1.5, 
			                                 "time", 1, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds(1f);
			mysound.PlayOneShot (explosion);
			StartCoroutine ("camquake");
			dam15.Play ();	
			yield return new WaitForSeconds(0.5f);
			mysound.PlayOneShot (explosion);
			dam16.Play ();
			yield return new WaitForSeconds(0.5f);
			mysound.PlayOneShot (explosion);
			dam11.Play ();
			mysound.PlayOneShot (explosion);		
			StartCoroutine ("camquake");
			yield return new WaitForSeconds(0.5f);
			dam12.Play ();
		}
		yield return new WaitForSeconds(5f);
		// The same volley for t10 with mm9, mm13, mm10 and mm14, and below with mm11, mm15, mm12
		// and mm16, each 5 s after the one before.
		if (to10 == 0) {
			iTween.MoveTo (mm9, iTween.Hash ("position", new Vector3 (2f, 8f, -70f), "delay", 0, 
			                                 "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm13, iTween.Hash ("position", new Vector3 (1f, 6f, -70f), "delay", 0.5, 
			                                  "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm10, iTween.Hash ("position", new Vector3 (2f, -59f), "delay", 1, 
			                                  "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm14, iTween.Hash ("position", new Vector3 (2f, 5f, -70f), "delay", 1.5, 
			                                  "time", 1, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds(1f);
			mysound.PlayOneShot (explosion);
			StartCoroutine ("camquake");
			dam15.Play ();	
			yield return new WaitForSeconds(0.5f);
			mysound.PlayOneShot (explosion);
			dam16.Play ();
			yield return new WaitForSeconds(0.5f);
			mysound.PlayOneShot (explosion);
			dam11.Play ();
			mysound.PlayOneShot (explosion);		
			StartCoroutine ("camquake");
			yield return new WaitForSeconds(0.5f);
			dam12.Play ();
		}

		yield return new WaitForSeconds(5f);
		if (to10 == 0) {
			iTween.MoveTo (mm11, iTween.Hash ("position", new Vector3 (2f, 8f, -70f), "delay", 0, 
			                                  "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm15, iTween.Hash ("position", new Vector3 (1f, 6f, -70f), "delay", 0.5, 
			                                  "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm12, iTween.Hash ("position", new Vector3 (2f, -59f), "delay", 1, 
			                                  "time", 1, "easetype", iTween.EaseType.linear));
			iTween.MoveTo (mm16, iTween.Hash ("position", new Vector3 (2f, 5f, -70f), "delay", 1.5, 
			                                  "time", 1, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds(1f);
			mysound.PlayOneShot (explosion);
			StartCoroutine ("camquake");
			dam15.Play ();	
			yield return new WaitForSeconds(0.5f);
			mysound.PlayOneShot (explosion);
			dam16.Play ();
			yield return new WaitForSeconds(0.5f);
			mysound.PlayOneShot (explosion);
			dam11.Play ();
			mysound.PlayOneShot (explosion);		
			StartCoroutine ("camquake");
			yield return new WaitForSeconds(0.5f);
			dam12.Play ();
		}
	}	

	/// <summary>
	/// 100 plays 1.9 s apart, about 190 s, unless stopped by name once both t9 and t10 are hit.
	/// </summary>
	IEnumerator machingunloop()
	{	
		yield return new WaitForSeconds(0.1f);
		int count = 0;
		while (count < 100) {	
			mysound.PlayOneShot (machinegun, 0.6f);	
			yield return new WaitForSeconds(1.9f);	
			count++;
		}
	}
	
	/// <summary>
	/// 300 plays 4 s apart, about 1200 s, with the same by-name stop as machingunloop.
	/// </summary>
	IEnumerator helisound()
	{	
		yield return new WaitForSeconds(0.1f);
		int count = 0;
		while (count < 300) {	
			mysound.PlayOneShot (heliloop, 0.5f);
			yield return new WaitForSeconds(4f);	
			count++;
		}
	}

	/// <summary>
	/// Pays the 1000 reward for a hit. After 1 s it adds 100 ten times, 0.1 s apart, pulsing the
	/// score text each time. Hits that overlap run separate copies, and their payments add up.
	/// </summary>
	IEnumerator money1000plus ()
	{
		yield return new WaitForSeconds(1f);
		int count = 0;
		while (count < 10) {	
			ScoreManager.score = ScoreManager.score+100;
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0);
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0);
			yield return new WaitForSeconds(0.05f);
			count = count+1;
		}
	}
	
	/// <summary>
	/// Teardown for a hit target: after 1 s its BoxCollider is disabled so it stops registering
	/// contacts, and 8 s later the object is destroyed. tankattack touches tN only inside blocks
	/// gated by toN, so it leaves the destroyed object alone.
	/// </summary>
	IEnumerator t1del ()
	{	
		yield return new WaitForSeconds(1f);	
		t1.GetComponent<BoxCollider> ().enabled = false;			
		yield return new WaitForSeconds(8f);
		Destroy(t1);
	}
	/// <summary>
	/// Same 1 s and 8 s teardown as t1del.
	/// </summary>
	IEnumerator t2del()
	{	
		yield return new WaitForSeconds(1f);
		t2.GetComponent<BoxCollider> ().enabled = false;	
		yield return new WaitForSeconds(8f);
		Destroy(t2);
	}
	IEnumerator t3del()
	{	
		yield return new WaitForSeconds(1f);
		t3.GetComponent<BoxCollider> ().enabled = false;		
		yield return new WaitForSeconds(8f);
		Destroy(t3);
	}
	IEnumerator t4del()
	{
		yield return new WaitForSeconds(1f);
		t4.GetComponent<BoxCollider> ().enabled = false;				
		yield return new WaitForSeconds(8f);
		Destroy(t4);
	}
	IEnumerator t5del()
	{
		yield return new WaitForSeconds(1f);
		t5.GetComponent<BoxCollider> ().enabled = false;		
		yield return new WaitForSeconds(8f);
		Destroy(t5);
	}
	IEnumerator t6del()
	{
		yield return new WaitForSeconds(1f);
		t6.GetComponent<BoxCollider> ().enabled = false;				
		yield return new WaitForSeconds(8f);
		Destroy(t6);
	}
	IEnumerator t7del()
	{
		yield return new WaitForSeconds(1f);
		t7.GetComponent<BoxCollider> ().enabled = false;			
		yield return new WaitForSeconds(8f);
		Destroy(t7);
	}
	IEnumerator t8del()
	{
		yield return new WaitForSeconds(1f);
		t8.GetComponent<BoxCollider> ().enabled = false;			
		yield return new WaitForSeconds(8f);
		Destroy(t8);
	}
	/// <summary>
	/// Helicopter teardown: after 1 s its BoxCollider becomes a trigger and its Rigidbody gains
	/// gravity and leaves kinematic mode, so it falls through the scenery without colliding with
	/// it. The object is destroyed 8 s later.
	/// </summary>
	IEnumerator t9del()
	{
		yield return new WaitForSeconds(1f);
		t9.GetComponent<BoxCollider> ().isTrigger = true;
		helrgd.useGravity = true;
		helrgd.isKinematic = false;
		yield return new WaitForSeconds(8f);
		Destroy(t9);
	}
	IEnumerator t10del()
	{
		yield return new WaitForSeconds(1f);
		t10.GetComponent<BoxCollider> ().isTrigger = true;
		helrgd2.useGravity = true;
		helrgd2.isKinematic = false;
		yield return new WaitForSeconds(8f);
		Destroy(t10);
	}
	/// <summary>
	/// After 0.2 s, queues ten 0.1 s camera tilts back to back: x goes to 10, then alternates
	/// between 15 and 12, and ends at 15, the resting angle set in Start.
	/// </summary>
	IEnumerator camquake()
	{
		yield return new WaitForSeconds(0.2f);		
		iTween.RotateTo(cam, iTween.Hash ("x", 10, "time", 0.1f, "delay", 0f, 
		                                  "easeType", iTween.EaseType.linear));		
		iTween.RotateTo(cam, iTween.Hash ("x", 15, "time", 0.1f, "delay", 0.1f, 
		                                  "easeType", iTween.EaseType.linear));		
		iTween.RotateTo(cam, iTween.Hash ("x", 12, "time", 0.1f, "delay", 0.2f, 
		                                  "easeType", iTween.EaseType.linear));		
		iTween.RotateTo(cam, iTween.Hash ("x", 15, "time", 0.1f, "delay", 0.3f, 
		                                  "easeType", iTween.EaseType.linear));		
		iTween.RotateTo(cam, iTween.Hash ("x", 12, "time", 0.1f, "delay", 0.4f, 
		                                  "easeType", iTween.EaseType.linear));		
		iTween.RotateTo(cam, iTween.Hash ("x", 15, "time", 0.1f, "delay", 0.5f, 
		                                  "easeType", iTween.EaseType.linear));		
		iTween.RotateTo(cam, iTween.Hash ("x", 12, "time", 0.1f, "delay", 0.6f, 
		                                  "easeType", iTween.EaseType.linear));		
		iTween.RotateTo(cam, iTween.Hash ("x", 15, "time", 0.1f, "delay", 0.7f, 
		                                  "easeType", iTween.EaseType.linear));		
		iTween.RotateTo(cam, iTween.Hash ("x", 12, "time", 0.1f, "delay", 0.8f, 
		                                  "easeType", iTween.EaseType.linear));		
		iTween.RotateTo(cam, iTween.Hash ("x", 15, "time", 0.1f, "delay", 0.9f, 
		                                  "easeType", iTween.EaseType.linear));
	}

	/// <summary>
	/// Stops t11's tween first, since tankattack may have sent it advancing along z. The rest is
	/// the same 1 s and 8 s teardown.
	/// </summary>
	IEnumerator t11del()
	{		
		iTween.Stop(t11);
		yield return new WaitForSeconds(1f);
		t11.GetComponent<BoxCollider> ().enabled = false;			
		yield return new WaitForSeconds(8f);
		Destroy(t11);
	}
	IEnumerator t12del()
	{	
		iTween.Stop(t12);
		yield return new WaitForSeconds(1f);
		t12.GetComponent<BoxCollider> ().enabled = false;			
		yield return new WaitForSeconds(8f);
		Destroy(t12);
	}
	IEnumerator t13del()
	{
		iTween.Stop(t13);
		yield return new WaitForSeconds(1f);
		t13.GetComponent<BoxCollider> ().enabled = false;			
		yield return new WaitForSeconds(8f);
		Destroy(t13);
	}
	IEnumerator t14del()
	{
		iTween.Stop(t14);
		yield return new WaitForSeconds(1f);
		t14.GetComponent<BoxCollider> ().enabled = false;				
		yield return new WaitForSeconds(8f);
		Destroy(t14);
	}
	IEnumerator t15del()
	{
		yield return new WaitForSeconds(1f);
		t15.GetComponent<BoxCollider> ().enabled = false;			
		yield return new WaitForSeconds(8f);
		Destroy(t15);
	}
	IEnumerator t16del()
	{
		yield return new WaitForSeconds(1f);
		t16.GetComponent<BoxCollider> ().enabled = false;				
		yield return new WaitForSeconds(8f);
		Destroy(t16);
	}

	/// <summary>
	/// Radar spins 25° every 0.1 s, which is 250° per second, for 1000 turns (100 s).
	/// </summary>
	IEnumerator radarturn()
	{
		int count = 0;
		while (count < 1000) {
			yield return new WaitForSeconds(0.1f);
			radar.transform.Rotate(new Vector3(0f, 25f, 0f));
			count++;
		}
	}
}
