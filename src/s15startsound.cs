/*
 * Plays the opening sound cues on this object's AudioSource from a single coroutine started in
 * Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class s15startsound : MonoBehaviour
{
	public AudioClip t1;
	public AudioClip water;
	public AudioSource mysound;

	// Use this for initialization
	void Start () {
	mysound = GetComponent<AudioSource> ();
	StartCoroutine (soundplay());
	}

	/// <summary>
	/// Timeline from Start: t1 and water at 5 s, water at 6.8 and 8.6 s, t1 at 9.6 s, and water at
	/// 10.4 and 12.2 s.
	/// </summary>
	IEnumerator soundplay() {
		yield return new WaitForSeconds(5f);
		mysound.PlayOneShot(t1);
		mysound.PlayOneShot(water);
		yield return new WaitForSeconds(1.8f);
		mysound.PlayOneShot(water);
		yield return new WaitForSeconds(1.8f);
		mysound.PlayOneShot(water);
		yield return new WaitForSeconds(1f);
		mysound.PlayOneShot(t1);
		yield return new WaitForSeconds(0.8f);
		mysound.PlayOneShot(water);
		yield return new WaitForSeconds(1.8f);
		mysound.PlayOneShot(water);
	}
}
