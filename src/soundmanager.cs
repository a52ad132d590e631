/*
 * Plays one of four clips through the AudioSource on this object. Each public method fires its
 * clip with PlayOneShot, so overlapping sounds do not cut each other off.
 */
using UnityEngine;

public class soundmanager : MonoBehaviour
{


    public AudioClip right;
    public AudioClip up;
    public AudioClip push;
    public AudioClip push2;

    AudioSource mysound;

    private GameObject move;


    private void Awake()
    {
        mysound = GetComponent<AudioSource>();
    }

    private void Start()
    {
        this.move = GameObject.Find("move");
    }

    public void rightsound()
    {
        mysound.PlayOneShot(right);
    }

    public void upsound()
    {
        mysound.PlayOneShot(up);
    }

    public void pushsound()
    {
        mysound.PlayOneShot(push);
    }

    public void pushsound2()
    {
        mysound.PlayOneShot(push2);
    }

    public void pushsound3()
    {
        // Chooses push when move's x is at or beyond 5.5 and push2 otherwise, so x 5.5 plays push
        // and 5.4 plays push2.
        if (this.move.transform.position.x >= 5.5)
        {
            mysound.PlayOneShot(push);
        }
        else
        {
            mysound.PlayOneShot(push2);
        }
    }





}
