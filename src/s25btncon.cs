/*
 * Manages the stage's buttons and menu. Start looks up the objects while they are still active,
 * then hides b2 and the menu set. It starts buttoncon, which every 0.5 s shows b1 once crosspoint
 * is at x <= -15.23 and the score is at least 500. b1kill swaps b1 for b2 and b2kill hides b2.
 * menuon and menuoff show or hide menu2, restart, lobby and pointshop together.
 */
using UnityEngine;
using System.Collections;

public class s25btncon : MonoBehaviour {
	private GameObject crosspoint;
	private GameObject b1;
	private GameObject b2;
	private GameObject menu2;
	private GameObject restart;
	private GameObject lobby;
	private GameObject pointshop;
	public float smooth = 10.0F;
	public float tiltAngle = 20.0F;
	
	void Start () {
		crosspoint = GameObject.Find ("crosspoint");
		b1 = GameObject.Find ("b1");
		b2 = GameObject.Find ("b2");
		menu2 = GameObject.Find ("menu2");
		restart = GameObject.Find ("restart");
		lobby = GameObject.Find ("lobby");
		pointshop = GameObject.Find ("pointshop");


		
		b2.SetActive (false);
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
		menu2.SetActive (false);
		
		
		StartCoroutine ("buttoncon");
		
	}
	IEnumerator buttoncon(){
		int count= 0;
		while (count < 10000) {
			yield return new WaitForSeconds (0.5f);
			if (crosspoint.transform.position.x <= -15.23f && ScoreManager.score >=500) {
				b1.SetActive (true);
			}
		}
		count++;
	}
	
	public void b1kill(){
		b1.SetActive (false);
		b2.SetActive (true);
	}
	public void b2kill(){

		b2.SetActive (false);
	}
	
	public void menuon(){
		menu2.SetActive (true);
		restart.SetActive (true);
		lobby.SetActive (true);
		pointshop.SetActive (true);
	}
	
	public void menuoff(){
		menu2.SetActive (false);
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
	}
	
	public void lobbymenuon(){
		
		pointshop.SetActive (true);
		
	}
	
	public void lobbymenuoff(){
		
		pointshop.SetActive (false);
	}
	
	public void b1off(){
		// Stopping by string works here only because buttoncon was started with the same string.
		StopCoroutine("buttoncon");
	}

	
	
}
