/*
 * Counts the attached Text down from 73 to 63, one number every 0.3 s. The first number appears
 * after the first wait.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class floorcount : MonoBehaviour
{
	private Text text;
	
	// Use this for initialization
	void Start ()
	{
		text = GetComponent<Text> ();
		StartCoroutine (fcstart ());
	}
	
	IEnumerator fcstart()
	{
		int count = 73;
		// The loop stops once 63 is shown, so 62 never appears.
		while (count>62)
		{
			yield return new WaitForSeconds (0.3f);
			text.text = string.Empty + count;
			count--;
		}
	}
}
