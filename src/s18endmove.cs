/*
 * Animates the closing scene's props. Start finds every prop by scene name and hands each one to
 * iTween. The five chests tilt open once, 3 s after Start. The m*, p2–p6 and jumpaxis pieces loop
 * in ping-pong for as long as they exist. Update adds two steady spins, on p1 and p7, by turning
 * each a fixed angle every frame. All motion is set up in Start, so the named objects must exist
 * and be active when it runs.
 */
using UnityEngine;

public class s18endmove : MonoBehaviour
{
	GameObject ch1;
	GameObject ch2;
	GameObject ch3;
	GameObject ch4;
	GameObject ch5;
	GameObject m1a0;
	GameObject m1a1;
	GameObject m1a2;
	GameObject m2a0;
	GameObject m3a0;
	GameObject m4a0;
	GameObject m4a1;
	GameObject p1;
	GameObject p2;
	GameObject p3;
	GameObject p4;
	GameObject p5;
	GameObject p6;
	GameObject p7;
	GameObject ja1;
	GameObject ja2;
	GameObject ja3;
	GameObject ja4;
	

	// Use this for initialization
	void Start () {
		// GameObject.Find returns only active objects, so any of these fields is null if its scene
		// object is missing or inactive when Start runs.
		ch1 = GameObject.Find ("chest1");
		ch2 = GameObject.Find ("chest2");
		ch3 = GameObject.Find ("chest3");
		ch4 = GameObject.Find ("chest4");
		ch5 = GameObject.Find ("chest5");
		m1a0 = GameObject.Find ("m1a0");
		m1a1 = GameObject.Find ("m1a1");
		m1a2 = GameObject.Find ("m1a2");
		m2a0 = GameObject.Find ("m2a0");
		m3a0 = GameObject.Find ("m3a0");
		m4a0 = GameObject.Find ("m4a0");
		m4a1 = GameObject.Find ("m4a1");
		p1 = GameObject.Find ("p1");
		p2 = GameObject.Find ("p2");
		p3 = GameObject.Find ("p3");
		p4 = GameObject.Find ("p4");
		p5 = GameObject.Find ("p5");
		p6 = GameObject.Find ("p6");
		p7 = GameObject.Find ("p7");
		ja1 = GameObject.Find ("jumpaxis1");
		ja2 = GameObject.Find ("jumpaxis2");
		ja3 = GameObject.Find ("jumpaxis3");
		ja4 = GameObject.Find ("jumpaxis4");

		// Each chest turns to -40° about x over 0.5 s, starting 3 s after Start. It stays at that
		// angle because no loop type is given.
		iTween.RotateTo (ch1, iTween.Hash ("x", -40f, "time", 0.5f, "delay", 3, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (ch2, iTween.Hash ("x", -40f, "time", 0.5f, "delay", 3, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (ch3, iTween.Hash ("x", -40f, "time", 0.5f, "delay", 3, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (ch4, iTween.Hash ("x", -40f, "time", 0.5f, "delay", 3, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (ch5, iTween.Hash ("x", -40f, "time", 0.5f, "delay", 3, "easeType", iTween.EaseType.easeInOutQuad));
		// A ping-pong loop runs from the current rotation to the target and back, repeating
		// without end. With a time of 0.2 s, one back-and-forth cycle of these arm pieces takes
		// 0.4 s.
		iTween.RotateTo (m1a0, iTween.Hash ("z", -60f, "time", 0.2f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m1a1, iTween.Hash ("z", 0f, "time", 0.2f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m1a2, iTween.Hash ("z", 0f, "time", 0.2f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m2a0, iTween.Hash ("x", 20f, "time", 0.2f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m3a0, iTween.Hash ("x", 20f, "time", 0.2f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m4a0, iTween.Hash ("x", 20f, "time", 0.2f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m4a1, iTween.Hash ("z", -80f, "time", 0.2f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		// The p pieces wait 0.3 s and then swing faster than the arms, at 0.1 s per leg.
		iTween.RotateTo (p2, iTween.Hash ("y", -90f, "time", 0.1f, "delay", 0.3f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (p3, iTween.Hash ("x", -80f, "time", 0.1f, "delay", 0.3, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (p4, iTween.Hash ("x", -80f, "time", 0.1f, "delay", 0.3, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		// p5 is moved rather than rotated: it bobs between its starting height and y 7.
		iTween.MoveTo (p5, iTween.Hash ("y", 7f, "time", 0.2f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (p6, iTween.Hash ("x", 5f, "time", 0.1f, "delay", 0.3, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		// The jump axes alternate between 0.9 s and 1.1 s legs with easeOutCubic, so neighbouring
		// axes drift out of step instead of swinging together.
		iTween.RotateTo (ja1, iTween.Hash ("z", 43f, "time", 0.9f, "delay", 0, "easeType", iTween.EaseType.easeOutCubic, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (ja2, iTween.Hash ("z", 45f, "time", 1.1f, "delay", 0, "easeType", iTween.EaseType.easeOutCubic, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (ja3, iTween.Hash ("z", 34, "time", 0.9f, "delay", 0, "easeType", iTween.EaseType.easeOutCubic, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (ja4, iTween.Hash ("z", 37f, "time", 1.1f, "delay", 0, "easeType", iTween.EaseType.easeOutCubic, "looptype", iTween.LoopType.pingPong));

	}
	
	// Update is called once per frame
	void Update () {
		// These angles are per frame and are not scaled by Time.deltaTime, so p1 turns 15° and p7
		// turns 1° each frame. At 60 fps that is 900° and 60° per second.
		p1.transform.Rotate (15f, 0, 0);
		p7.transform.Rotate (0f, 1, 0);
	}
}
