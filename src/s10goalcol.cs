/*
 * Plays the beep clip once each time a collider tagged startposition enters this trigger.
 */
using UnityEngine;

public class s10goalcol : MonoBehaviour
{
   		 public AudioClip beep;
	AudioSource mysound;

	 
void Start()
    {
      mysound = GetComponent<AudioSource>();
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "startposition")
        {
            mysound.PlayOneShot(beep);
        }    
    }
}
