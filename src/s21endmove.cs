/*
 * After a three-second wait, slides the object named cman and this object to x = 3 over 2 s and
 * lowers the object named camboy to y = 0 over 5 s. Meanwhile, the leg1 and leg2 objects swing
 * back and forth in short strokes.
 */
using UnityEngine;
using System.Collections;

public class s21endmove : MonoBehaviour
{
	private GameObject cman;
	private GameObject l1;
	private GameObject l2;
	private GameObject camman;
	private GameObject broadcam;
	
	
	
	// Use this for initialization
	void Start ()
	{
		cman = GameObject.Find ("cman");
		l1 = GameObject.Find ("leg1");
		l2 = GameObject.Find ("leg2");
		camman = GameObject.Find ("camboy");
		
		// Both moves share the same time, delay and ease, so cman and this object both reach x = 3
		// at 5 s.
		iTween.MoveTo (cman, iTween.Hash("x", 3, "time", 2f, "delay", 3f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (gameObject, iTween.Hash("x", 3, "time", 2f, "delay", 3f, "easeType", iTween.EaseType.linear));
		// The coroutine waits until just after the walk begins at 3 s, then queues every leg swing
		// at once with staggered delays.
		StartCoroutine (cmanmove());
		
		// camboy moves over the whole 3–8 s window, so it outlasts the walk by 3 s.
		iTween.MoveTo (camman, iTween.Hash("y", 0, "time", 5f, "delay", 3f, "easeType", iTween.EaseType.linear));
	}
	
	IEnumerator cmanmove()
	{
		yield return new WaitForSeconds (3.1f);
		// Each leg gets eight swings of 0.2 s, at delays from 0 to 1.4 s after the coroutine's 3.1
		// s wait. They cover about 3.1–4.7 s, inside the 3–5 s walk.
		iTween.RotateTo (l1, iTween.Hash ("z", 70, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l1, iTween.Hash ("z", 90, "time", 0.2f, "delay", 0.2f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l1, iTween.Hash ("z", 70, "time", 0.2f, "delay", 0.4f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l1, iTween.Hash ("z", 90, "time", 0.2f, "delay", 0.6f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l1, iTween.Hash ("z", 70, "time", 0.2f, "delay", 0.8f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l1, iTween.Hash ("z", 90, "time", 0.2f, "delay", 1f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l1, iTween.Hash ("z", 70, "time", 0.2f, "delay", 1.2f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l1, iTween.Hash ("z", 90, "time", 0.2f, "delay", 1.4f, "easeType", iTween.EaseType.linear));
	
		// leg2 uses the same schedule as leg1. Each leg turns 20° off its rest angle (90 for leg1,
		// -90 for leg2) and back.
		iTween.RotateTo (l2, iTween.Hash ("z", -110, "time", 0.2f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l2, iTween.Hash ("z", -90, "time", 0.2f, "delay", 0.2f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l2, iTween.Hash ("z", -110, "time", 0.2f, "delay", 0.4f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l2, iTween.Hash ("z", -90, "time", 0.2f, "delay", 0.6f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l2, iTween.Hash ("z", -110, "time", 0.2f, "delay", 0.8f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l2, iTween.Hash ("z", -90, "time", 0.2f, "delay", 1f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l2, iTween.Hash ("z", -110, "time", 0.2f, "delay", 1.2f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo (l2, iTween.Hash ("z", -90, "time", 0.2f, "delay", 1.4f, "easeType", iTween.EaseType.linear));
		
		
	}
}
