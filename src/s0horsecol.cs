/*
 * Plays the horsecry clip once on this object's AudioSource whenever something tagged
 * startposition enters its trigger.
 */
using UnityEngine;
using UnityEngine.UI;

public class s0horsecol : MonoBehaviour
{
    public AudioClip horsecry;
	AudioSource mysound;
    void Start()
    {
        mysound = GetComponent<AudioSource>();
    }

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "startposition")
        {
            mysound.PlayOneShot(horsecry);
        }
    }
}
