/*
 * Three parts swing on 0.5s ping-pong loops from the start, easing out. a1p1 swings to x -10, a1p2
 * to x 45 and a1p3 to z -10.
 */
using UnityEngine;

public class s22test : MonoBehaviour
{
	GameObject a1p1,a1p2,a1p3;

	// Use this for initialization
	void Start () {
		a1p1 = GameObject.Find("a1p1");
			a1p2 = GameObject.Find("a1p2");
			a1p3 = GameObject.Find("a1p3");

		iTween.RotateTo(a1p1, 
			iTween.Hash("x", -10,
				"time", 0.5f,
				"delay", 0f,
				"easeType", iTween.EaseType.easeOutQuad,
				"looptype", iTween.LoopType.pingPong)
		);
		

		iTween.RotateTo(a1p2, 
			iTween.Hash("x", 45,
				"time", 0.5f,
				"delay", 0f,
				"easeType", iTween.EaseType.easeOutQuad,
				"looptype", iTween.LoopType.pingPong)
		);


		iTween.RotateTo(a1p3, 
			iTween.Hash("z", -10,
				"time", 0.5f,
				"delay", 0f,
				"easeType", iTween.EaseType.easeOutQuad,
				"looptype", iTween.LoopType.pingPong)
		);

        
	}
}
