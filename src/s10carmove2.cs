/*
 * Moves this object to x -14 at constant speed, from 0.2s to 5.2s, while a coroutine plays the
 * sound cues.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class s10carmove2 : MonoBehaviour
{
		public AudioClip t1, t2;
		  public AudioSource mysound;
   
	void Start()
	{
		mysound =  GetComponent<AudioSource>();

		iTween.MoveTo(gameObject,
			iTween.Hash ("x",-14f, "time", 5f, "delay", 0.2f,"easeType", iTween.EaseType.linear));	


		StartCoroutine(tsplay());
	}

			/// <summary>
			/// Plays t1 at start, then 5 seconds later t2 and t1 together, overlapping as
			/// one-shots.
			/// </summary>
			IEnumerator tsplay()
		{
            mysound.PlayOneShot(t1);
        yield return new WaitForSeconds(5);
        mysound.PlayOneShot(t2);
		mysound.PlayOneShot(t1);
		}
}
