/*
 * Plays the opening camera shot. The camera moves to op from 4s to 11s. Meanwhile its rotation
 * eases to op6 at 3s, to op7 at 4.5s and to op7 again at 8s. From 11s to 12.5s it turns to op9.
 * people1 is hidden at 12s.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class s13startcam : MonoBehaviour
{
	GameObject people1, cam;
	Vector3 op = new Vector3(0, 6f, -8f);
	Vector3 op6 = new Vector3(20f, 340f, 0f);
	Vector3 op7 = new Vector3(20f, 70f, 0f);
	Vector3 op9 = new Vector3(5f, 0 , 0);
	
	public void Start()
	{
		cam = GameObject.Find("MainCamera");
		people1 = GameObject.Find("people1");
		
			
			iTween.MoveTo(cam,
			iTween.Hash("position", op, "time", 7.0f, "delay", 4f, "easeType", iTween.EaseType.linear));
		
		
		iTween.RotateTo(cam,
		 	iTween.Hash(
				"rotation", op6,
				"time", 2.0f,
				"delay", 3f,
				"easeType", iTween.EaseType.easeInQuad
		 	)
		);
		iTween.RotateTo(cam,
		 	iTween.Hash(
				"rotation", op7,
				"time", 2.0f,
				"delay", 4.5f,
				"easeType", iTween.EaseType.easeInQuad
		 	)
		);
		iTween.RotateTo(cam,
		 	iTween.Hash(
				"rotation", op7,
				"time", 2.0f,
				"delay", 8f,
				"easeType", iTween.EaseType.linear
		 	)
		);
		
		iTween.RotateTo(cam,
		 	iTween.Hash(
				"rotation", op9,
				"time", 1.5f,
				"delay", 11f,
				"easeType", iTween.EaseType.linear
		 	)
		);
		
                
                StartCoroutine(byeobj());
                
    }
    /// <summary>
    /// Disabling this component at the goal does not stop this coroutine.
    /// </summary>
    IEnumerator byeobj ()
    {
        yield return new WaitForSeconds(12f);
                people1.SetActive(false);
    }
}
