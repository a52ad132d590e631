/*
 * Plays a hit sound through the attached AudioSource when a collider tagged case1 to case4 enters
 * this trigger; case1 plays at 0.4 volume scale, the others at full volume.
 */
using UnityEngine;

public class bulletcol : MonoBehaviour {
	
	public AudioClip hit1;
	public AudioClip hit2;
	public AudioClip hit3;
	public AudioClip hit4;
	private AudioSource mysound;
	
	void Start () {
		
		mysound = GetComponent<AudioSource>();
		
	}
	
	
	void OnTriggerEnter(Collider col){
		
		if(col.gameObject.tag == "case1"){
			mysound.PlayOneShot (hit1,0.4f);
		}
		
		if(col.gameObject.tag == "case2"){
			mysound.PlayOneShot (hit2);
		}
		if(col.gameObject.tag == "case3"){
			mysound.PlayOneShot (hit3);
		}
		if(col.gameObject.tag == "case4"){
			mysound.PlayOneShot (hit4);
		}
		
	}
}
