/*
 * Plays the stage's opening camera move with iTween delays set in Start. whitecar and MainCamera
 * glide back along z, then the camera passes through op, op2 and op3 while turning to op6 and op7,
 * and breaking() flashes c0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class s15startcam : MonoBehaviour {
	private GameObject cam;
	private GameObject wc;
	private GameObject c0;

	private Vector3 op = new Vector3(0, 15, 50);	
	private Vector3 op2 = new Vector3(0, 10, -20);		
	private Vector3 op3 = new Vector3(0, 6.5f, -8);
	private Vector3 op6 = new Vector3(10, 10, 0);	
	private Vector3 op7 = new Vector3(10, 0, 0);		
	
	// Use this for initialization
	public void Start () {

	cam = GameObject.Find ("MainCamera");
	wc = GameObject.Find ("whitecar");
	c0 = GameObject.Find ("c0");
	c0.SetActive (false);

	// The delays chain so camera moves never overlap: the z pull-back runs 0.2 to 6 s, op 6 to 9
	// s, op2 11 to 14 s and op3 14 to 15 s. The turns run 9 to 10.5 s and 11 to 12 s.
	iTween.MoveTo(wc,iTween.Hash("z",-35f,"time",6f ,"delay",0.2f, "easeType",iTween.EaseType.easeOutCubic));	
	iTween.MoveTo(cam,iTween.Hash("z",-60f,"time",5.8f ,"delay",0.2f, "easeType",iTween.EaseType.easeOutCubic));	
	iTween.MoveTo(cam,iTween.Hash("position",op,"time",3f ,"delay",6f, "easeType",iTween.EaseType.easeInOutQuad));	
	iTween.MoveTo(cam,iTween.Hash("position",op2,"time",3f ,"delay",11f, "easeType",iTween.EaseType.easeInOutQuad));	
	iTween.MoveTo(cam,iTween.Hash("position",op3,"time",1f ,"delay",14f, "easeType",iTween.EaseType.easeInOutQuad));	
	iTween.RotateTo(cam,iTween.Hash("rotation",op6,"time",1.5f ,"delay",9f, "easeType",iTween.EaseType.easeOutCubic));
	iTween.RotateTo(cam,iTween.Hash("rotation",op7,"time",1f ,"delay",11f, "easeType",iTween.EaseType.linear));
	StartCoroutine (breaking());		
	
	}
	
	/// <summary>
	/// c0 is hidden in Start, shown at 1 s, hidden at 2 s and shown again at 2.3 s, where it stays.
	/// </summary>
	IEnumerator breaking() {
		yield return new WaitForSeconds(1f);		
		c0.SetActive (true);
		yield return new WaitForSeconds(1f);		
		c0.SetActive (false);
		yield return new WaitForSeconds(0.3f);		
		c0.SetActive (true);
	}
}
