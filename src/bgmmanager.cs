/*
 * Plays one-shot clips through the AudioSource on this object; dmbsound first stops whatever that
 * source is playing.
 */
using UnityEngine;

public class bgmmanager : MonoBehaviour {
	AudioSource mysound;
	public AudioClip sucess;
	public AudioClip dmb;
	
	void Awake(){ //시작하기전에 호출된다
		mysound = GetComponent<AudioSource>();
	}
	
	public void dmbsound(){
		mysound.Stop();
		mysound.PlayOneShot(dmb);
	}
	
	public void sucesssound(){
		mysound.PlayOneShot(sucess);
	}
}
