/*
 * Plays a stage opening: tank1 drives to z -20 over 6 s while turret1 turns to y 20 from 1 to 3 s,
 * tank1 is hidden at 7 s, and smb faces the crosspoint every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class s25startmove : MonoBehaviour
{
    GameObject tank1, turret1, crosspoint, smb;

    void Start()
    {
        tank1 = GameObject.Find("tank1");
        turret1 = GameObject.Find("turret1");
        crosspoint = GameObject.Find("crosspoint");
        smb = GameObject.Find("smb");
        iTween.MoveTo(tank1, iTween.Hash("z", -20f, "time", 6f, "delay", 0f, "easeType", iTween.EaseType.linear));
        iTween.RotateTo(turret1, iTween.Hash("y", 20, "time", 2f, "delay", 1f, "easeType", iTween.EaseType.easeInOutQuad));
        StartCoroutine(deltank());
        
    }
    void Update()
    {
        smb.transform.LookAt(crosspoint.transform.position);
    }
    IEnumerator deltank()
    {
        yield return new WaitForSeconds(7);
        tank1.SetActive(false);
    }
    
}
