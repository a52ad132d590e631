/*
 * Plays the stage intro on a fixed timeline. Start looks up the scene objects, schedules the first
 * tweens and hides the objects that appear later. grandmaplay then steps through the jump and a
 * spin, made by enabling s19twist on the gamemanager object, which turns p2 30 degrees about y
 * each frame. It ends with the landing effect, showing gma and calling s19objchk.gmajump, which
 * starts the bouncing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class s19startmove : MonoBehaviour {

	GameObject p1;//wind
	GameObject p2;//player...girl
	GameObject p3;//"jump"
	GameObject p4;//"Oradaga!"
	GameObject p5;//"!"
	GameObject p6;//"I can't~!"
	GameObject p7;//(grandma)
	GameObject p9;//TV
	GameObject p11;//over-the-earth
	Animator anim;
	GameObject gm;//twist
	GameObject fx;//jumpend-fx
	GameObject people1;
	GameObject a0;//prev01
	GameObject s19oc;
	GameObject gma;
	GameObject gmachk;
	Rigidbody rgd;

	Vector3 op = new Vector3 (1f, 1f, 78.0f);//girl is running up to the baell
	Vector3 op2 = new Vector3 (-45f, 2f, 15f);//grandma's run
	Vector3 op3 = new Vector3 (-60f, 13f, 93f);//girl is jumping
	Vector3 op4 = new Vector3 (-73f, 18f, 73f);//girl is jumped
	Vector3 op5 = new Vector3 (-116f, -0.5f, 78f);//fall to the earth

	// Use this for initialization
	void Start () {
		// Every Find runs before the SetActive(false) calls below, since GameObject.Find skips
		// inactive objects.
		p1 = GameObject.Find ("p1");
		p2 = GameObject.Find ("p2");
		p3 = GameObject.Find ("p3");
		p4 = GameObject.Find ("p4");
		p5 = GameObject.Find ("p5");
		p6 = GameObject.Find ("p6");
		p7 = GameObject.Find ("p7");
		p9 = GameObject.Find ("p9");
		p11 = GameObject.Find ("p11");
		a0 = GameObject.Find ("a0");
		gmachk = GameObject.Find ("gmachk");
		gma = GameObject.Find ("gma");
		gm = GameObject.Find ("gamemanager");
		fx = GameObject.Find ("fxgreen");
		people1 = GameObject.Find ("people1");
		s19oc = GameObject.Find ("s19objectchk");

		// p2 must have a Rigidbody and an Animator; grandmaplay later turns the animator off and
		// turns gravity on.
		rgd = p2.GetComponent<Rigidbody> ();
		anim = p2.GetComponent<Animator> ();
		// Scheduled from Start: p1 turns at 2 s, p5 moves to op over 1.5 to 2.5 s, p6 moves to op2
		// over 5 to 6 s, and p9 turns over 8 to 12 s.
		iTween.RotateTo(p1,iTween.Hash("z",130,"time",0.1,"delay",2,"easeType",iTween.EaseType.easeInOutQuad));

		iTween.RotateTo (p9,iTween.Hash ("y", 80, "time", 4, "delay", 8, "easeType", iTween.EaseType.linear));

		iTween.MoveTo(p5,iTween.Hash("position",op,"time",1,"delay",1.5,"easeType",iTween.EaseType.easeInOutQuad));
		iTween.MoveTo (p6,iTween.Hash ("position", op2, "time", 1, "delay", 5, "easeType", iTween.EaseType.linear));

		p3.SetActive (false);
		p4.SetActive (false);
		p5.SetActive (false);
		fx.SetActive (false);
		gma.SetActive (false);

		StartCoroutine (grandmaplay ());
	}

	IEnumerator grandmaplay()	
	{
		// Times from Start: p5 appears at 3 s; the jump animation, p3 and p4 start at 5 s; and p6
		// hides at 5.9 s.
		yield return new WaitForSeconds (3f);
		p5.SetActive (true);
		yield return new WaitForSeconds (2f);
		anim.Play ("Running_Jump",-1,0);//girl's animation is playing "jump"
		p3.SetActive (true);		
		p4.SetActive (true);
		p7.SetActive (false);
		yield return new WaitForSeconds (0.9f);
		p6.SetActive (false);

		yield return new WaitForSeconds (1f);		
		// p2 moves to op3 over 6.9 to 11.9 s. The move to op4 queued at 7.9 s has a 4 s delay, so
		// it starts at 11.9 s, just as this move ends.
		iTween.MoveTo(p2,iTween.Hash("position",op3,"time",5,"delay",0,"easeType",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (1f);
		p2.GetComponent<Animator>().enabled = false;
		iTween.RotateTo(p2,iTween.Hash("z",-90,"time",0.2,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
		iTween.MoveTo(p2,iTween.Hash("position",op4,"time",1,"delay",4,"easeType",iTween.EaseType.easeInOutQuad));
		rgd.isKinematic = false;
		rgd.useGravity = true;
		yield return new WaitForSeconds (2f);		
		// The spin runs from 9.9 to 12.9 s, and p4 drops to op5 over 12.6 to 12.9 s.
		gm.GetComponent<s19twist> ().enabled = true;//twist

		iTween.MoveTo(p4,iTween.Hash("position",op5,"time",0.3,"delay",2.7,"easeType",iTween.EaseType.linear));

		yield return new WaitForSeconds (3f);
		gm.GetComponent<s19twist> ().enabled = false;
		fx.SetActive (true);
		people1.SetActive (false);
		yield return new WaitForSeconds (3f);	
		p2.SetActive (false);
		iTween.RotateTo(p11,iTween.Hash("z",260,"time",1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad,"looptype",iTween.LoopType.pingPong));

		// At 15.9 s a0 rises 6.5 units like the case markers. gma is shown before gmajump is
		// called because that method finds gma by name.
		a0.transform.Translate (new Vector3 (0,6.5f, 0));
		gma.SetActive (true);
		s19oc.GetComponent<s19objchk> ().gmajump ();
	}
}
