/*
 * Hides the object named item1 2.5 s after Start and the object named housing half a second later.
 * Both are looked up by name once, in Start.
 */
using UnityEngine;
using System.Collections;

public class s12housingdel : MonoBehaviour
{
	private GameObject house;
	private GameObject item1;

	// Use this for initialization
	void Start ()
	{
		house = GameObject.Find ("housing");
		item1 = GameObject.Find ("item1");
		

		StartCoroutine (housingdel(1f));
					
	}
	
	IEnumerator housingdel(float duration)  
	{
		yield return new WaitForSeconds (2.5f);
		item1.SetActive (false);
		yield return new WaitForSeconds (0.5f);
		house.SetActive (false);
	}
}
