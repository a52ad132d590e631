/*
 * Fires a pistol shot when Start runs and then returns the aim point. The bullet flies to the
 * destination object in 2 s and is put back at the gun at 2.1 s. From 2.2 s the crosspoint moves
 * back to cppoint.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class s25stickmove : MonoBehaviour
{
    GameObject crosspoint, bullet, cppoint, smbbody, pistolgun, dt;
  

    public void Start()
    {
        crosspoint = GameObject.Find("crosspoint");
        bullet = GameObject.Find("bullet");
        cppoint = GameObject.Find("cppoint");
        smbbody = GameObject.Find("smbbody");
        pistolgun = GameObject.Find("pistolgun");
        dt = GameObject.Find("destination");
        // Both targets are captured once here, so later moves of cppoint or destination do not
        // redirect the tweens.
        Vector3 op2 = cppoint.transform.position;
        Vector3 op3 = dt.transform.position;
        StartCoroutine(pistolaction());
        // The return takes 1 s when the crosspoint is right of x 0 and 0.7 s otherwise; either
        // way, smbbody kicks to x -20 at 0.1 s and back at 0.2 s as recoil.
        if (crosspoint.transform.position.x > 0)
        {
            
            iTween.MoveTo(bullet, iTween.Hash("position", op3, "time", 2f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(crosspoint, iTween.Hash("position", op2, "time", 1f, "delay", 2.2f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(smbbody, iTween.Hash("x", -20, "time", 0.1f, "delay", 0.1f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(smbbody, iTween.Hash("x", 0, "time", 0.1f, "delay", 0.2f, "easeType", iTween.EaseType.linear));
        }
        else
        {
            iTween.MoveTo(bullet, iTween.Hash("position", op3, "time", 2f, "delay", 0f, "easeType", iTween.EaseType.linear));
            iTween.MoveTo(crosspoint, iTween.Hash("position", op2, "time", 0.7f, "delay", 2.2f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(smbbody, iTween.Hash("x", -20, "time", 0.1f, "delay", 0.1f, "easeType", iTween.EaseType.linear));
            iTween.RotateTo(smbbody, iTween.Hash("x", 0, "time", 0.1f, "delay", 0.2f, "easeType", iTween.EaseType.linear));
        }
      
    }
    IEnumerator pistolaction()
    {
        yield return new WaitForSeconds(2.1f);
        bullet.transform.position = pistolgun.transform.position;
    }
   
    
}
