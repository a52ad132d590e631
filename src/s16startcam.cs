/*
 * Stages the opening traffic and camera sweep on fixed delays. The taxi drives to x -100 over 6s.
 * The jet flies to op4 from 1s to 7s, and spw moves to op5 from 3s to 7s. The camera sweeps to op
 * while turning to y 290 from 3s on. From 10s to 13s it settles at op3 with rotation op7.
 */
using UnityEngine;

public class s16startcam : MonoBehaviour
{
	GameObject taxi,wc,jet9,spw,cam;
	Vector3 op = new Vector3(50f, 16, -60f);
	Vector3 op2 = new Vector3(52f, 3f, -23f);
	Vector3 op3 = new Vector3(0, 6f, -8f);
	Vector3 op4 = new Vector3(275f, 198f, 142f);
	Vector3 op5 = new Vector3(12.26f, -16.5f, -135f);
	Vector3 op6 = new Vector3(0, 290f, 0);
	Vector3 op7 = new Vector3(5f, 0 , 0);

	public void Start()
	{
		taxi = GameObject.Find("taxi1");
		wc = GameObject.Find("whitecar");
		cam = GameObject.Find("MainCamera");
		jet9 = GameObject.Find("jet9");
		spw = GameObject.Find("spw");

		iTween.MoveTo(spw,
			iTween.Hash("position", op5,"time", 4.0f, "delay", 3f, "easeType", iTween.EaseType.linear));

		iTween.MoveTo(taxi,
			iTween.Hash("x", -100f,"time", 6.0f, "delay", 0f, "easeType", iTween.EaseType.linear));

		iTween.MoveTo(jet9,
			iTween.Hash("position", op4,"time", 6.0f, "delay", 1f, "easeType", iTween.EaseType.linear));

		// Whitecar eases in to z 0 from 2s to 8s. It turns to face y -90 from 7s to 7.5s.
		iTween.MoveTo(wc,
			iTween.Hash("z", -0f, "time", 6.0f, "delay", 2f, "easeType", iTween.EaseType.easeInCubic));

		// A 0.1s tween at 8s puts whitecar almost instantly at op2.
		iTween.MoveTo(wc,
		 	iTween.Hash(
				"position", op2,
				"time", 0.1f,
				"delay", 8.0f,
				"easeType", iTween.EaseType.easeInCubic
		 	)
		);


		// This starts at 8.2s, 0.1s after the jump ends. It eases out to x -40 by 13.2s.
		iTween.MoveTo(wc,
		 	iTween.Hash(
				"x", -40f,
				"time", 5.0f,
				"delay", 8.2f,
				"easeType", iTween.EaseType.easeOutCubic
		 	)
		);
	
	
		iTween.RotateTo(wc,
		 	iTween.Hash(
				"y", -90f,
				"time", 0.5f,
				"delay", 7,
				"easeType", iTween.EaseType.linear
		 	)
		);


		iTween.MoveTo(cam,
		 	iTween.Hash(
				"position", op,
				"time", 6.0f,
				"delay", 3f,
				"easeType", iTween.EaseType.easeInOutCubic
		 	)
		);



		iTween.MoveTo(cam,
			iTween.Hash("position", op3,"time", 3.0f, "delay", 10f, "easeType", iTween.EaseType.easeInOutCubic));

		iTween.RotateTo(cam,
		 	iTween.Hash(
				"rotation", op6,
				"time", 5.0f,
				"delay", 3,
				"easeType", iTween.EaseType.easeInCubic
		 	)
		);

		iTween.RotateTo(cam,
		 	iTween.Hash(
				"rotation", op7,
				"time", 3.0f,
				"delay", 10,
				"easeType", iTween.EaseType.easeInCubic
		 	)
		);

	}
		
}
