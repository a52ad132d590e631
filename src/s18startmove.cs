/*
 * Plays the opening cutscene. Two vehicles drive along the iTween path named path1 while wheels
 * and heads turn, car1 slides off along z, and spw and spw2 turn to 90° and back. Every motion is
 * fixed in Start by a delay counted from Start, so changing one delay shifts that motion against
 * all the others. A coroutine later hides item2 and the spw pair. groove lets other code start the
 * mm-prefixed arm loops when it chooses.
 */
using UnityEngine;
using System.Collections;

public class s18startmove : MonoBehaviour {
	GameObject bsuv;
	GameObject bpolice;
	GameObject car1;
	GameObject car2;
	GameObject bsw1;
	GameObject bsw2;
	GameObject bpw1;
	GameObject bpw2;
	GameObject spw;
	GameObject spw2;
	GameObject h1;
	GameObject h2;
	GameObject item2;
	GameObject m1a0;
	GameObject m1a1;
	GameObject m1a2;
	GameObject m2a0;
	GameObject m3a0;
	GameObject m4a0;
	GameObject m4a1;

	// Use this for initialization
	void Start () {
		bsuv = GameObject.Find ("blacksuv");
		bpolice = GameObject.Find ("blackpolice");
		car1 = GameObject.Find ("car1");
		car2 = GameObject.Find ("car2");
		bsw1 = GameObject.Find ("bsw1");
		bsw2 = GameObject.Find ("bsw2");
		bpw1 = GameObject.Find ("bpw1");
		bpw2 = GameObject.Find ("bpw2");
		spw = GameObject.Find ("spw");
		spw2 = GameObject.Find ("spw2");
		h1 = GameObject.Find ("spwhead");
		h2 = GameObject.Find ("spw2head");
		item2 = GameObject.Find ("item2");
		// These fields hold the mm-prefixed objects, not the m-prefixed ones that s18endmove and
		// s18startmill animate.
		m1a0 = GameObject.Find ("mm1a0");
		m1a1 = GameObject.Find ("mm1a1");
		m1a2 = GameObject.Find ("mm1a2");
		m2a0 = GameObject.Find ("mm2a0");
		m3a0 = GameObject.Find ("mm3a0");
		m4a0 = GameObject.Find ("mm4a0");
		m4a1 = GameObject.Find ("mm4a1");

		// The police vehicle follows the same path 1 s behind. Their yaw steps are offset to
		// match: both turn to 20° starting at 2 s, then the suv turns back to 0 at 3.5 s and the
		// police vehicle at 4.5 s.
		iTween.MoveTo (bsuv, iTween.Hash ("path", iTweenPath.GetPath ("path1"), "delay",0, "time", 7, "easetype", iTween.EaseType.linear));
		iTween.RotateTo (bsuv, iTween.Hash ("y", 20f,"time",1.5f, "delay", 2, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (bsuv, iTween.Hash ("y", 0f,"time",0.5f, "delay", 3.5, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (bsw1, iTween.Hash ("y", -10f,"time",2f, "delay", 1.5, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (bsw2, iTween.Hash ("y", -10f,"time",2f, "delay", 1.5, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.MoveTo (bpolice, iTween.Hash ("path", iTweenPath.GetPath ("path1"), "delay", 1, "time", 7, "easetype", iTween.EaseType.linear));
		iTween.RotateTo (bpolice, iTween.Hash ("y", 20f,"time",1.5f, "delay", 2, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (bpolice, iTween.Hash ("y", 0f,"time",0.5f, "delay", 4.5, "easeType", iTween.EaseType.easeInOutQuad));

		// car1 uses its own 13 s move with no path and ends at z -100.
		iTween.MoveTo (car1, iTween.Hash ("z", -100f,"time",13f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad));

		iTween.RotateTo (bpw1, iTween.Hash ("y", -10f,"time",2f, "delay", 3, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (bpw2, iTween.Hash ("y", -10f,"time",2f, "delay", 3, "easeType", iTween.EaseType.easeInOutQuad));

		iTween.RotateTo (h1, iTween.Hash ("y",0f, "time", 1f, "delay", 2.7, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (h2, iTween.Hash ("y",0f, "time", 1f, "delay", 2.8, "easeType", iTween.EaseType.easeInOutQuad));
		// spw turns to 90° at 13.8–16.8 s and back at 25–28 s. spw2 follows at 15–18 s and back at
		// 27–30 s.
		iTween.RotateTo (spw, iTween.Hash ("y",90f, "time", 3f, "delay", 13.8, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (spw2, iTween.Hash ("y",90f, "time", 3f, "delay", 15, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (spw, iTween.Hash ("y",0f, "time", 3f, "delay", 25, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (spw2, iTween.Hash ("y",0f, "time", 3f, "delay", 27, "easeType", iTween.EaseType.easeInOutQuad));

		StartCoroutine (disappear ());

	}
	/// <summary>
	/// Each call starts new ping-pong loops, with 0.3 s legs, on the seven mm parts.
	/// </summary>
	public void groove(){
		StartCoroutine (groover ());
	}

	IEnumerator groover(){
		iTween.RotateTo (m1a0, iTween.Hash ("z", -60f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m1a1, iTween.Hash ("z", 0f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m1a2, iTween.Hash ("z", 0f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m2a0, iTween.Hash ("x", 20f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m3a0, iTween.Hash ("x", 20f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m4a0, iTween.Hash ("x", 20f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m4a1, iTween.Hash ("z", -80f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		yield return new WaitForSeconds (15f);
	}

	/// <summary>
	/// The waits add up from Start: item2 hides at 15.5 s, and spw and spw2 hide at 40.5 s, after
	/// their last turns end at 28 s and 30 s.
	/// </summary>
	IEnumerator disappear(){
		yield return new WaitForSeconds (15.5f);
		item2.SetActive (false);
		yield return new WaitForSeconds (25f);
		spw.SetActive (false);
		spw2.SetActive (false);

	}

}
