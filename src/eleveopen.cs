/*
 * After a four-second wait, moves the objects named x1 and x2 in opposite directions along their
 * own x axes, 0.2 units per step.
 */
using UnityEngine;
using System.Collections;

public class eleveopen : MonoBehaviour {
	private GameObject x1;
	private GameObject x2;
	
	// Use this for initialization
	void Start ()
	{
		x1 = GameObject.Find("x1");
		x2 = GameObject.Find("x2");
		
		StartCoroutine (xopen ());
	}
	
	IEnumerator xopen()
	{
		yield return new WaitForSeconds (4);
		int count = 0;
		// There are 30 steps 0.06 s apart, so each object travels 6 units in about 1.8 s.
		while (count<30)
		{
			x1.transform.Translate (0.2f, 0, 0);
			x2.transform.Translate (-0.2f, 0, 0);
			yield return new WaitForSeconds (0.06f);
			count++;
		}
	}
}
