/*
 * Animates workers on loops that start with the scene.
 */
using UnityEngine;

public class s16itempeople : MonoBehaviour
{
	GameObject crewneck;
	GameObject w3head;
	GameObject w1a1;
	GameObject w1a2;
	GameObject w2a1;
	GameObject w2a2;

	// Use this for initialization
	void Start () {
		crewneck = GameObject.Find("crewneck");
			w3head = GameObject.Find("w3head");
			w1a1 = GameObject.Find("worker1a1");
			w1a2 = GameObject.Find("worker1a2");
			w2a1 = GameObject.Find("w2a1");
			w2a2 = GameObject.Find("w2a2");



		// Each worker's two arms swing to opposite z angles, -90 and 90, with the same 0.5s
		// ping-pong, so the pair mirrors each other.
		iTween.RotateTo(w1a1, 
			iTween.Hash("z", -90.0f,
				"time", 0.5f,
				"delay", 0f,
				"easeType", iTween.EaseType.linear,
				"looptype", iTween.LoopType.pingPong)
		);
		

        iTween.RotateTo(w1a2, 
			iTween.Hash("z", 90.0f,
				"time", 0.5f,
				"delay", 0f,
				"easeType", iTween.EaseType.linear,
				"looptype", iTween.LoopType.pingPong)
		);

        
		iTween.RotateTo(w2a1, 
			iTween.Hash("z", -90.0f,
				"time", 0.5f,
				"delay", 0f,
				"easeType", iTween.EaseType.linear,
				"looptype", iTween.LoopType.pingPong)
		);

        
		iTween.RotateTo(w2a2, 
			iTween.Hash("z", 90.0f,
				"time", 0.5f,
				"delay", 0f,
				"easeType", iTween.EaseType.linear,
				"looptype", iTween.LoopType.pingPong)
		);

        
		// The crewneck nods to x 40 from 1s on, easing out each swing. From 3s, w3head turns back
		// and forth to y -150 the same way.
		iTween.RotateTo(crewneck, 
			iTween.Hash("x", 40.0f,
				"time", 0.5f,
				"delay", 1f,
				"easeType", iTween.EaseType.easeOutQuad,
				"looptype", iTween.LoopType.pingPong)
		);

	
		iTween.RotateTo(w3head, 
			iTween.Hash("y", -150.0f,
				"time", 0.5f,
				"delay", 3f,
				"easeType", iTween.EaseType.easeOutQuad,
				"looptype", iTween.LoopType.pingPong)
		);
		
	}
}
