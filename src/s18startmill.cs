/*
 * Starts the looping machinery animation at the stage's opening. Start finds seven objects by name
 * and gives six of them ping-pong iTween loops with no end. Update spins g1a0 and sew by a fixed
 * angle every frame. m3a0, m4a0 and m4a1 use the same scene names that s18endmove looks up;
 * s18endmove loops them with 0.2 s legs instead of 0.3 s.
 */
using UnityEngine;

public class s18startmill : MonoBehaviour {
	GameObject g1a0;
	GameObject g1a1;
	GameObject g1a2;
	GameObject sew;
	GameObject m3a0;
	GameObject m4a0;
	GameObject m4a1;


	// Use this for initialization
	void Start () {
		g1a0 = GameObject.Find ("g1a0");
		g1a1 = GameObject.Find ("g1a1");
		g1a2 = GameObject.Find ("g1a2");
		sew = GameObject.Find ("sew");
		m3a0 = GameObject.Find ("m3a0");
		m4a0 = GameObject.Find ("m4a0");
		m4a1 = GameObject.Find ("m4a1");

		iTween.MoveTo (g1a0, iTween.Hash ("y", 12f,"time",0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (g1a1, iTween.Hash ("x", -70f, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (g1a2, iTween.Hash ("x", -80f, "time", 0.5f, "delay", 0, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m3a0, iTween.Hash ("x", 20f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m4a0, iTween.Hash ("x", 20f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo (m4a1, iTween.Hash ("z", -80f, "time", 0.3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
	}
	
	// Update is called once per frame
	void Update () {
		// g1a0 bobs toward y 12 through its tween and also rotates 3° about x each frame. The two
		// combine because one drives position and the other drives rotation.
		g1a0.transform.Rotate (3f, 0, 0);
		sew.transform.Rotate (0, 0, 10f);
	}
}
