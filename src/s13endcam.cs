/*
 * Runs the closing camera shot once s13objchk enables this component at the goal, since Start runs
 * on first enable. The camera moves to op from 1s to 3s, then to op3 from 6s to 13s. Its rotation
 * eases to op2 from 1s to 2s, then to op4 from 6s to 10s.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class s13endcam : MonoBehaviour
{
	GameObject people1, cam;
	Vector3 op = new Vector3(19f, 12.5f, 1f);
	Vector3 op2 = new Vector3(-205f, 51.8f, -178f);
	Vector3 op3 = new Vector3(19f, 12.6f, -52.4f);
	Vector3 op4 = new Vector3(21.7f, -60f, 4f);

	public void Start()
	{
		cam = GameObject.Find("MainCamera");
		people1 = GameObject.Find("people1");

		iTween.MoveTo(cam,
				iTween.Hash("position", op, "time", 2.0f, "delay", 1f, "easeType", iTween.EaseType.linear));
				
        iTween.MoveTo(cam,
			iTween.Hash("position", op3,"time", 7.0f, "delay", 6f, "easeType", iTween.EaseType.linear));

    
        iTween.RotateTo(cam,
		 	iTween.Hash(
				"rotation", op2,
				"time", 1f,
				"delay", 1f,
				"easeType", iTween.EaseType.easeInQuad
		 	)
		);

        iTween.RotateTo(cam,
		 	iTween.Hash(
				"rotation", op4,
				"time", 4f,
				"delay", 6f,
				"easeType", iTween.EaseType.easeInQuad
		 	)
		);
		
		
                StartCoroutine(byeobj());
                
	}
        /// <summary>
        /// Waits 15s, past the last tween's end at 13s, before hiding people1, unless s13startcam
        /// had hidden it already, so Start found none.
        /// </summary>
        IEnumerator byeobj ()
    {
        yield return new WaitForSeconds(15f);
                if (people1 != null) people1.SetActive(false);
    }
}
