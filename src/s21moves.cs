/*
 * Starts looping animations on fifteen scene objects as soon as this component starts. Start looks
 * each object up by name, then gives each one an iTween tween: fourteen rotations to a fixed Euler
 * angle on a single axis, and one move along z for a6p3. All fifteen use pingPong, so each runs to
 * its target, back again, and repeats without end. time is the length of one leg in seconds, and
 * delay holds off the start.
 */
using UnityEngine;
public class s21moves : MonoBehaviour {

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
	// Use this for initialization
	void Start () {
		// GameObject.Find returns only active objects, so any of these that is inactive or missing
		// when Start runs stays null.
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

		// These values match the tweens that s21objchk issues again for the same objects when its
		// matching case trigger is entered, so keep both in step to keep the motion the same.
		iTween.RotateTo (a1p1, iTween.Hash("z",140,"time",0.3f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a1p2, iTween.Hash("z",-90,"time",0.2f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		// For example, a1p3 waits 1 s, then turns to y 120 in 0.1 s and back in 0.1 s, cycling
		// every 0.2 s.
		iTween.RotateTo (a1p3, iTween.Hash("y",120,"time",0.1f, "delay", 1.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a2p1, iTween.Hash("y",230,"time",1f, "delay", 3f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a3p1, iTween.Hash("y",110,"time", 2f, "delay", 0f,  "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a3p2, iTween.Hash("x",45,"time", 2f, "delay",  1f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a6p1, iTween.Hash("z",160,"time",0.3f, "delay", 0.0f,"easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a6p2, iTween.Hash("z",-30,"time",0.2f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		iTween.MoveTo (a6p3, iTween.Hash("z",16.5,"time",0.5f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a4p1, iTween.Hash("y",170,"time",0.3f, "delay", 0.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a4p2, iTween.Hash("y",92,"time",0.2f,  "delay",1.0f,"easeType", iTween.EaseType.linear,"looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a4p3, iTween.Hash("x",20,"time",0.2f,"delay", 0.0f, "easeType", iTween.EaseType.easeInQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a9p1, iTween.Hash("z",-80,"time",0.5f,"delay", 0.0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a9p2, iTween.Hash("z",-30,"time", 0.25f, "delay", 0.0f,"easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (a11p1, iTween.Hash("y",170,"time",0.2f,"delay",2f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));

	}

}
