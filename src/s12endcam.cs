/*
 * Drives the object named MainCamera through a timed end shot. It moves to op and makes a
 * half-turn from 0.5 s, turns back to y = 0 at 6.7 s, then moves to op2 from 8 s while turning to
 * y = 75 from 9 s.
 */
using UnityEngine;

public class s12endcam : MonoBehaviour
{
    private GameObject cam;
	private Vector3 op = new Vector3 (5,8.8f,-3.4f);
	private Vector3 op2 = new Vector3 (0,7,12);
 
	
    
    // Use this for initialization
    void Start () {
        cam = GameObject.Find("MainCamera");
		
		
		iTween.MoveTo(cam, iTween.Hash("position",op, "time",1f, "delay", 0.5f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(cam, iTween.Hash("y", -177f ,"time", 0.5f, "delay", 0.5f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(cam, iTween.Hash("y", 0f ,"time", 1f, "delay", 6.7f, "easeType", iTween.EaseType.linear));
		
		iTween.MoveTo(cam, iTween.Hash("position",op2, "time",3f, "delay", 8f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(cam, iTween.Hash("y", 75f ,"time", 2f, "delay", 9f, "easeType", iTween.EaseType.linear));	
    }
}
