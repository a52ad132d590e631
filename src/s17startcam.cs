/*
 * Scripts the opening camera path: MainCamera eases to (0, 20, -98) over 8 s after 0.5 s and tilts
 * toward (10, 10, 0) from 2 s, then at 11 s moves to (0, 6.5, -8) over 3 s and levels to (10, 0,
 * 0).
 */
using UnityEngine;

public class s17startcam : MonoBehaviour {
	
	private GameObject cam;
	
	Vector3 op = new Vector3(0,20f,-98f);
	Vector3 op2 = new Vector3(0f,6.5f,-8f);
	Vector3 op6 = new Vector3 (10f,10f,0);
	Vector3 op7 = new Vector3 (10f,0,0);
	
	public void Start () {
		cam = GameObject.Find ("MainCamera");
		
		iTween.MoveTo (cam, iTween.Hash("position",op,"time",8f,"delay",0.5f,"easeType", iTween.EaseType.easeInOutQuad));
		iTween.MoveTo (cam, iTween.Hash("position",op2,"time",3f,"delay",11f,"easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (cam, iTween.Hash("rotation",op6,"time",6f,"delay",2f,"easeType", iTween.EaseType.easeOutCubic));
		iTween.RotateTo (cam, iTween.Hash("rotation",op7,"time",1f,"delay",11f,"easeType", iTween.EaseType.linear));
		
	}
}
