/*
 * Plays beep1 once each time this object's trigger is entered by an object tagged startposition.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class s18col1 : MonoBehaviour {

	public AudioSource maudio;
	public AudioClip beep1;

	void Start () {
		maudio = GetComponent<AudioSource> ();
	}

	void OnTriggerEnter(Collider col)
	{
		if (col .gameObject.tag == "startposition") {
			maudio.PlayOneShot (beep1);
		}
	}
}
