/*
 * When an object tagged case20 enters this trigger, plays boom once and shows the object named
 * ptc, which Start hid after finding it.
 */
using UnityEngine;

public class s21colpad : MonoBehaviour
{
	public AudioClip boom;

	public AudioSource mysound;
	private GameObject ptc;

	// Use this for initialization
	void Start ()
	{
		ptc = GameObject.Find ("ptc");
		mysound = GetComponent <AudioSource>();
		ptc.SetActive (false);
	}
	
	public void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "case20")
		{
			mysound.PlayOneShot(boom);
			ptc.SetActive (true);
			
		}
	}
}
