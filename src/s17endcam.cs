/*
 * Runs the ending camera on MainCamera. From 0.5 s it moves to op and turns to op6 over 3 s, then
 * from 6 s it pans for 12 s to op2 while turning to op7.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class s17endcam : MonoBehaviour {
	private GameObject cam;
	
	private Vector3 op = new Vector3(0, 20, -98);	
	private Vector3 op2 = new Vector3(222, 20, -98);		
	private Vector3 op6 = new Vector3(10, 10, 0);	
	private Vector3 op7 = new Vector3(10, -23, 0);		
	
	// Use this for initialization
	public void Start () {

	cam = GameObject.Find ("MainCamera");
	
	iTween.MoveTo(cam,iTween.Hash("position",op,"time",3f ,"delay",0.5f, "easeType",iTween.EaseType.easeInOutQuad));	
	// The pan shifts x from 0 to 222 at fixed y and z, while the linear turn swings yaw from 10 to
	// -23 degrees over the same 12 s.
	iTween.MoveTo(cam,iTween.Hash("position",op2,"time",12f ,"delay",6f, "easeType",iTween.EaseType.easeInOutQuad));	
	iTween.RotateTo(cam,iTween.Hash("rotation",op6,"time",3f ,"delay",0.5f, "easeType",iTween.EaseType.easeOutCubic));
	iTween.RotateTo(cam,iTween.Hash("rotation",op7,"time",12f ,"delay",6f, "easeType",iTween.EaseType.linear));
	StartCoroutine (breaking());		
		
	}
	
	IEnumerator breaking() {
		yield return new WaitForSeconds(1f);		
	}
}
