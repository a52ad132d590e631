/*
 * Stages the intro in Start. The black taxi eases to x = -60 over 9 s, then leaves for x = -200 at
 * 11.5 s. The SUV and the police car drive to x = 200 starting at 7 s and 9 s. At 7 s b1head and
 * b2head turn to y = 280. Meanwhile naphead nods to x = 60 and back with no end through pingPong.
 * blackout hides black after 15 s, revealing what it covered.
 */
using UnityEngine;
using System.Collections;

public class s17startmove : MonoBehaviour {
	
	private GameObject bsuv;
	private GameObject bpolice;
	private GameObject btaxi;
	private GameObject b1head;
	private GameObject b2head;
	private GameObject black;
	private GameObject nh;

	void Start () {
		bsuv = GameObject.Find ("blacksuv");
		bpolice = GameObject.Find ("blackpolice");
		btaxi = GameObject.Find ("blacktaxi");
		b1head = GameObject.Find ("b1head");
		b2head = GameObject.Find ("b2head");
		black = GameObject.Find ("black");
		nh = GameObject.Find ("naphead");
		
		iTween.MoveTo (bsuv, iTween.Hash("x",200f,"time",4f,"delay",7f,"easeType", iTween.EaseType.linear));
		iTween.MoveTo (bpolice, iTween.Hash("x",200f,"time",4f,"delay",9f,"easeType", iTween.EaseType.linear));
		iTween.MoveTo (btaxi,iTween.Hash("x",-60f,"time",9f,"delay",0f,"easeType", iTween.EaseType.easeOutSine));
		iTween.MoveTo (btaxi,iTween.Hash("x",-200f,"time",3f,"delay",11.5f,"easeType", iTween.EaseType.easeInQuad));
		iTween.RotateTo (b1head, iTween.Hash("y",280f,"time",1f,"delay",7f,"easeType",iTween.EaseType.linear));
		iTween.RotateTo (b2head, iTween.Hash("y",280f,"time",1f,"delay",7f,"easeType",iTween.EaseType.linear));
		iTween.RotateTo (nh, iTween.Hash("x",60f,"time",1.5f,"delay",0f,"easeType",iTween.EaseType.easeInQuart,"looptype",iTween.LoopType.pingPong));
		StartCoroutine ("blackout");
		
	}
	
	IEnumerator blackout(){
		yield return new WaitForSeconds (15f);
		black.SetActive (false);
	}
}
