/*
 * Plays a one-time scripted animation on the objects a1 to a9 and then hides sgw. Start begins
 * looping swings on several parts and launches pump. pump steps a3 and a5 through a fixed series
 * of moves, waiting exactly as long as each move takes, then tilts a8 and later hides sgw. Every
 * tween here names a single axis, which iTween changes while leaving the other axes as they are.
 */
using UnityEngine;
using System.Collections;

public class s23startmove : MonoBehaviour {
	
	GameObject a1;
	GameObject a2;
	GameObject a3;
	GameObject a4;
	GameObject a5;
	GameObject a6;
	GameObject a7;
	GameObject a8;
	GameObject a9;
	GameObject sgw;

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
		sgw = GameObject.Find ("sgw");

		// pump runs alongside the loops started below, and its first wait sets the phase of a5 and
		// a6 against a3 and a4.
		StartCoroutine(pump());
		// pingPong swings between the current angle and the target with no end; easeInBounce gives
		// each swing of a1 a bouncing arrival.
		iTween.RotateTo(a1, iTween.Hash ("z", -100f, "time", 1f, "delay",0f, "easeType", iTween.EaseType.easeInBounce, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(a9, iTween.Hash ("y", 0f, "time", 0.1f, "delay",0f, "easeType", iTween.EaseType.easeInBounce, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(a2, iTween.Hash ("z", -20f, "time", 1f, "delay",0.5f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		// a3, a4 and a7 swing with a 0.07 s half-period, so one full back-and-forth takes 0.14 s.
		iTween.RotateTo(a3, iTween.Hash ("x", -70f, "time", 0.07f, "delay", 0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(a4, iTween.Hash ("x", 0f, "time", 0.07f, "delay", 0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(a7, iTween.Hash ("x", -10f, "time", 0.07f, "delay", 0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
	
	IEnumerator pump(){

		// Waiting exactly one half-period (0.07 s) before starting a5 and a6 puts them half a
		// swing behind a3 and a4. a5 targets x 70 where a3 targets x -70.
		yield return new WaitForSeconds(0.07f);
		iTween.RotateTo(a5, iTween.Hash ("x", 70f, "time", 0.07f, "delay", 0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	
		iTween.RotateTo(a6, iTween.Hash ("x", 0f, "time", 0.07f, "delay", 0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

		// From here, each move is followed by a wait of the same length, so a3 and a5 move
		// together and each step begins as the previous one ends. Two z strokes between -6.7 and
		// -4.5 come first.
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(a3, iTween.Hash ("z", -6.7f, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -6.7f, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.2f);
		iTween.MoveTo(a3, iTween.Hash ("z", -4.5f, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -4.5f, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));

		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("z", -6.7f, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -6.7f, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.2f);
		iTween.MoveTo(a3, iTween.Hash ("z", -4.5f, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -4.5f, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		// Six sideways steps follow. a5 mostly stays 1 unit past a3 (15.5 vs 16.5, 16.5 vs 17.5),
		// with wider reaches to 16.7/17 and 17.5/17.8.
		iTween.MoveTo(a3, iTween.Hash ("x", 16.7f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 17f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 15.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 17.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 15.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 17.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 17.8f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 15.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));


		// z is already -4.5 here, so this step only adds a 0.3 s pause. Then x and z alternate,
		// tracing a3 around a rectangle: from (x 15.5, z -4.5) right to 16.5, out to z -6.5, back
		// to 15.5, in to -4.5. That is one lap every four steps; the sequence makes two laps and
		// three more steps, ending at (15.5, -6.5).
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("z", -4.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -4.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 17.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("z", -6.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -6.7f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 15.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("z", -4.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -4.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));

		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 17.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("z", -6.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -6.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 15.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("z", -4.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -4.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 17.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("z", -6.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("z", -6.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(a3, iTween.Hash ("x", 15.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(a5, iTween.Hash ("x", 16.5f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));

		yield return new WaitForSeconds(0.7f);
		// a8 tilts to x 15 over 0.3 s. The second tween, delayed 0.4 s, holds it for 0.1 s and
		// then returns it to 0 over 0.4 s.
		iTween.RotateTo(a8, iTween.Hash ("x", 15f, "time", 0.3f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(a8, iTween.Hash ("x", 0f, "time", 0.4f, "delay", 0.4f, "easeType", iTween.EaseType.linear));

		// The waits above add up to 0.07 + 0.5 + 2 × 0.2 + 19 × 0.3 + 0.7 = 7.37 s, so with these
		// 7 s, sgw is hidden about 14.4 s after Start.
		yield return new WaitForSeconds(7);
		sgw.SetActive(false);

	}
}
