/*
 * Plays a walk state on the object named "amoman" at startup, then lets the digit keys switch its
 * Animator to other states.
 */
using UnityEngine;

public class military : MonoBehaviour
{
    private GameObject amoman;
    private Animator anim;
    // Start is called before the first frame update
    void Start()
    {
        // The lookup happens only once, so "amoman" must exist and carry an Animator when Start
        // runs.
        amoman = GameObject.Find("amoman");
        anim = amoman.GetComponent<Animator>();
        // Layer -1 uses the first layer that holds the state, and time 0 restarts the state from
        // its first frame.
        anim.Play("Walk", -1, 0f);
    }

    // Update is called once per frame
    void Update()
    {
        // Each key is checked separately, so several digits pressed in the same frame each issue a
        // Play call.
        if(Input.GetKeyDown("1"))
        {
            anim.Play("Character_UZI_Idle", -1, 0f);
        }
        if(Input.GetKeyDown("2"))
        {
            anim.Play("UZI_Reload", -1, 0f);
        }
        if(Input.GetKeyDown("3"))
        {
            anim.Play("UZI_SingleShot", -1, 0f);
        }
        if(Input.GetKeyDown("4"))
        {
            anim.Play("UZI_FullAuto_Shoot", -1, 0f);
        }
        if(Input.GetKeyDown("5"))
        {
            anim.Play("Character_MiniGun", -1, 0f);
        }
        if(Input.GetKeyDown("6"))
        {
            anim.Play("Character_RPG_Shoot", -1, 0f);
        }
        if (Input.GetKeyDown("7"))
        {
            anim.Play("", -1, 0f);
        }
        if (Input.GetKeyDown("8"))
        {
            anim.Play("", -1, 0f);
        }
        if (Input.GetKeyDown("9"))
        {
            anim.Play("", -1, 0f);
        }
        if (Input.GetKeyDown("0"))
        {
            anim.Play("", -1, 0f);
        }
    }
}
