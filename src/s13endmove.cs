/*
 * Keeps five pp figures moving for as long as the scene runs. Four of them swing back and forth on
 * ping-pong tweens.
 */
using UnityEngine;

public class s13endmove : MonoBehaviour
{
	GameObject p1, p2, p3, p4, p5;
		Vector3 op = new Vector3(0, -50f, 0);
	void Start()
	{
		p1 = GameObject.Find("pp1");
			p2 = GameObject.Find("pp2");
			p3 = GameObject.Find("pp3");
			p4 = GameObject.Find("pp4");
			p5 = GameObject.Find("pp5");

		iTween.RotateTo(p1, 
			iTween.Hash("x", -1.0f,
				"time", 0.3f,
				"delay", 0f,
				"easeType", iTween.EaseType.linear,
				"looptype", iTween.LoopType.pingPong)
		);


		iTween.RotateTo(p2, 
			iTween.Hash("x", 90.0f,
				"time", 0.3f,
				"delay", 0f,
				"easeType", iTween.EaseType.linear,
				"looptype", iTween.LoopType.pingPong)
		);


		iTween.RotateTo(p3, 
			iTween.Hash("rotation", op,
				"time", 0.3f,
				"delay", 0f,
				"easeType", iTween.EaseType.linear,
				"looptype", iTween.LoopType.pingPong)
		);


		// p5 starts after 0.8s and takes 0.5s per swing, so it moves out of step with the others.
		iTween.RotateTo(p5, 
			iTween.Hash("y", 270.0f,
				"time", 0.5f,
				"delay", 0.8,
				"easeType", iTween.EaseType.linear,
				"looptype", iTween.LoopType.pingPong)
		);
		
                
	}

	void Update()
	{
		// Spins pp4 by 15 degrees per frame, so its speed follows the frame rate.
		p4.transform.Rotate(0,15,0);
	     
	}
}
