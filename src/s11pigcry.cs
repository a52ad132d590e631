using UnityEngine;

public class s11pigcry : MonoBehaviour
{
    public AudioClip pigcry;
    AudioSource mysound;

    // Start is called before the first frame update
    void Start()
    {
        mysound = GetComponent<AudioSource>();
    }
    void OnTriggerEnter(Collider col)
    {
      

        // Plays the cry each time a collider tagged "startposition" enters.
        if (col.gameObject.tag == "startposition")
        {
            mysound.PlayOneShot(pigcry);
        }
    }
}
