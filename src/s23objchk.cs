/*
 * Scores a stage from trigger contacts. Each collider tagged 1f raises a shared counter, pays out
 * 1000 points over time and is moved aside. A collider tagged goal raises the saved stageopen
 * value to 12 and starts the ending effects. Two long-running coroutines started in Start poll
 * this state: occount checks the counter once a second for the thresholds 8 and 12, and iccount
 * checks every two seconds for a blinking hint. The counter OC is static, so Start resets it on
 * each load of the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class s23objchk : MonoBehaviour {
	
	GameObject o1;
	GameObject o2;
	GameObject o3;
	GameObject o4;
	GameObject eb;
	GameObject nb;
	GameObject ub;
	GameObject st1;
	GameObject cam;
	GameObject wind;
	GameObject ic;
	GameObject ac;
	GameObject move;
	GameObject tsmoke;
	GameObject smr;

	static int OC = 0;

	public AudioClip cash2;
	public AudioClip acs;
	public AudioClip acs2;
	public AudioClip enter;
	public AudioClip over;
	public AudioClip f1;
	public AudioClip f2;
	public AudioClip f3;
	public AudioClip s10end;
	public AudioSource mysound;
	public AudioClip dmb;
	public AudioClip cash;
	public AudioClip smoke;
	public AudioClip smoke2;

	void Start () {
		o1 = GameObject.Find ("o1");
		o2 = GameObject.Find ("o2");
		o3 = GameObject.Find ("o3");
		o4 = GameObject.Find ("o4");
		mysound = GetComponent<AudioSource>();
		wind = GameObject.Find ("wind");
		eb = GameObject.Find ("eb");
		nb = GameObject.Find ("nb");
		ub = GameObject.Find ("ub");
		st1 = GameObject.Find("scoretext");
		cam = GameObject.Find ("MainCamera");
		ac = GameObject.Find ("ac");
		ic = GameObject.Find ("ic");
		move = GameObject.Find ("move");
		tsmoke = GameObject.Find ("tsmoke");
		smr = GameObject.Find ("smr");
		
		mysound = GetComponent<AudioSource>();
		OC = 0;
		// These lookups must come before the SetActive(false) calls, because GameObject.Find only
		// returns active objects. The stored references are what later code uses to show these
		// objects again.
		eb.SetActive(false);
		ic.SetActive(false);
		ac.SetActive(false);

		// Both loops stop after 10000 passes, but every pass waits at least 1 s (occount) or 2 s
		// (iccount), so they last at least 10000 s and 20000 s.
		StartCoroutine(occount());
		StartCoroutine(iccount());
		mysound.PlayOneShot(enter);

		ub.SetActive(false);
		nb.SetActive(false);
		o1.SetActive(false);
		wind.SetActive(false);
		tsmoke.SetActive(false);
	}

	public void dmbplay (){
		mysound.Stop();
		mysound.PlayOneShot(dmb);
	}

	void OnTriggerEnter (Collider col){

		if (col.gameObject.tag=="1f"){
			OC++;
			// The hit object is relocated to the fixed point (17, 4, -21); it is neither disabled
			// nor destroyed.
			col.gameObject.transform.position = new Vector3(17f, 4f, -21f);
			// money1000plus adds 10 × 100 = 1000 points after a one-second delay, and two quick
			// hits run two payouts side by side.
			StartCoroutine(money1000plus());
			pointmgr.PT++;
			mysound.PlayOneShot(f1);
		}

		if (col.gameObject.tag=="goal"){
			// The saved value only rises. A value of 12 or more is left as is; a lower or missing
			// one (GetInt returns 0 for a missing key) becomes 12.
			if(PlayerPrefs.GetInt("stageopen") < 12){
				PlayerPrefs.SetInt("stageopen", 12);
				PlayerPrefs.Save();
			}
			pointmgr.PT++;
			eb.SetActive(true);
			ub.SetActive(true);
			nb.SetActive(true);
			// Only the label of nb is switched for the korean setting; any other value keeps the
			// text the object already has.
			if(PlayerPrefs.GetString("systemlanguage") == "korean"){
				nb.GetComponent<Text>().text=">>> 다음 스테이지 >>>";
			}
			wind.SetActive(true);
			mysound.Stop();
			mysound.PlayOneShot(over);
			mysound.PlayOneShot(s10end);
			o2.SetActive(false);
			o1.SetActive(true);
			// The pingPong tweens on o3, o4 and wind have no end of their own, while the camera
			// turn runs once.
			iTween.RotateTo(o3,iTween.Hash ("x", 70f, "time", 0.7f, "delay", 0.1f, "easeType", iTween.EaseType.easeInQuad, "looptype", iTween.LoopType.pingPong));
			iTween.RotateTo(o4,iTween.Hash ("z", -80f, "time", 0.5f, "delay", 1f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
			iTween.RotateTo(cam,iTween.Hash ("y", 100f, "time", 3f, "delay", 0.5f, "easeType", iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(wind,iTween.Hash ("y", -10f, "time", 2f, "delay", 0f, "easeType", iTween.EaseType.easeInQuad, "looptype", iTween.LoopType.pingPong));
			StartCoroutine(windcon());
		}
	}

	IEnumerator occount(){
		int count = 0;
		while (count < 10000){
			yield return new WaitForSeconds(1f);
			if (OC >= 12){
				OC = 0;
				yield return new WaitForSeconds(1f);
				mysound.PlayOneShot(acs);
				yield return new WaitForSeconds(1f);
				ac.SetActive(true);
				if(PlayerPrefs.GetString("systemlanguage") == "korean"){
					ac.GetComponent<Text>().text="싹  쓸  이  !!!";
				}
				// ac slides in from x 1600 in 0.1 s and out to x -600 after 4.5 s. allclear (0.5 s
				// delay plus 30 steps of 0.1 s, about 3.5 s) finishes before the slide-out.
				iTween.MoveFrom(ac, iTween.Hash("x", 1600, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(ac, iTween.Hash("x", -600, "time", 0.1f, "delay", 4.5f, "easeType", iTween.EaseType.linear));

				StartCoroutine(allclear());

				yield return new WaitForSeconds(4.5f);
				mysound.PlayOneShot(acs2, 0.1f);
			}

			// Fires only when OC is exactly 8 at a once-a-second check, so passing from 7 to 9
			// within one second skips it. While it runs (1 + 3.5 + 4.5 + 5.5 = 14.5 s), the loop
			// checks nothing else.
			if (OC == 8){
				tsmoke.SetActive(true);
				mysound.PlayOneShot(smoke, 0.5f);

				yield return new WaitForSeconds(1f);
				smr.GetComponent<s23bikemove>().enabled = true;

				yield return new WaitForSeconds(3.5f);
				mysound.PlayOneShot(smoke, 0.5f);

				// Raising OC to 9 stops this branch from firing on the next pass. It also counts
				// toward the 12 threshold, so after 8 contacts only three more reach it.
				OC++;

				yield return new WaitForSeconds(4.5f);
				mysound.PlayOneShot(smoke2, 0.5f);

				yield return new WaitForSeconds(5.5f);
		
				tsmoke.SetActive(false);
			}

			count++;
		}
	}

	IEnumerator iccount(){
		int count = 0;
		while (count < 10000){
			yield return new WaitForSeconds(2f);
			// Every 2 s: when LT is 0 and move is at x -3.58 or less, ic blinks on, off, on, off,
			// on over 2 s and is left shown; otherwise it is hidden.
			if (lefttimes.LT == 0){
				if (move.transform.position.x <= -3.58f){

					ic.SetActive(true);
					yield return new WaitForSeconds(0.5f);
					ic.SetActive(false);
					yield return new WaitForSeconds(0.5f);
					ic.SetActive(true);
					yield return new WaitForSeconds(0.5f);
					ic.SetActive(false);
					yield return new WaitForSeconds(0.5f);
					ic.SetActive(true);
				}
				else{	
					ic.SetActive(false);
				}
			}
			else{	
				ic.SetActive(false);
			}
			count++;
		}
	}

	IEnumerator allclear(){
		yield return new WaitForSeconds(0.5f);
		int count = 0;
		// 30 steps of 100 give 3000 points. Each step pulses the score text and tilts ac by 30°
		// and back, so ac ends at its starting rotation.
		while (count < 30){
			ScoreManager.score+=100;
			mysound.PlayOneShot(cash2,0.04f);
			//플레이어의 점수 숫자들 크기 키우기
			st1.transform.localScale= new Vector3(1.6f,1.6f,0);
			ac.transform.Rotate(new Vector3(30,0,0));
			yield return new WaitForSeconds(0.05f);
			//플레이어의 점수 숫자들 크기 원상태로 하기
			st1.transform.localScale= new Vector3(1.5f,1.5f,0);	
			ac.transform.Rotate(new Vector3(-30,0,0));
			yield return new WaitForSeconds(0.05f);
			count++;
		}
	}

	IEnumerator windcon(){
		int count = 0;
		// 30 cycles of 0.9 s on and 0.05 s off take about 28.5 s and end with wind hidden.
		while (count < 30){
			wind.SetActive(true);
			yield return new WaitForSeconds(0.9f);
			wind.SetActive(false);
			yield return new WaitForSeconds(0.05f);
			count++;
		}
	}
	/// <summary>
	/// The three payouts differ only in step count and size: 10 × 100 = 1000, 5 × 1000 = 5000 and
	/// 10 × 1000 = 10000. Each starts after 1 s and takes 0.1 s per step.
	/// </summary>
	IEnumerator money1000plus(){
		yield return new WaitForSeconds(1f);
		int count = 0;
		while (count < 10){
			ScoreManager.score+=100;
			mysound.PlayOneShot(cash);
			//플레이어의 점수 숫자들 크기 키우기
			st1.transform.localScale= new Vector3(1.6f,1.6f,0);
			yield return new WaitForSeconds(0.05f);
			//플레이어의 점수 숫자들 크기 원상태로 하기
			st1.transform.localScale= new Vector3(1.5f,1.5f,0);	
			yield return new WaitForSeconds(0.05f);
			count++;
		}
	}

	IEnumerator money5000plus(){
		yield return new WaitForSeconds(1f);
		int count = 0;
		while (count < 5){
			ScoreManager.score+=1000;
			mysound.PlayOneShot(cash);
			//플레이어의 점수 숫자들 크기 키우기
			st1.transform.localScale= new Vector3(1.6f,1.6f,0);
			yield return new WaitForSeconds(0.05f);
			//플레이어의 점수 숫자들 크기 원상태로 하기
			st1.transform.localScale= new Vector3(1.5f,1.5f,0);	
			yield return new WaitForSeconds(0.05f);
			count++;
		}
	}
	IEnumerator money10000plus(){
		yield return new WaitForSeconds(1f);
		int count = 0;
		while (count < 10){
			ScoreManager.score+=1000;
			mysound.PlayOneShot(cash);
			//플레이어의 점수 숫자들 크기 키우기
			st1.transform.localScale= new Vector3(1.6f,1.6f,0);
			yield return new WaitForSeconds(0.05f);
			//플레이어의 점수 숫자들 크기 원상태로 하기
			st1.transform.localScale= new Vector3(1.5f,1.5f,0);	
			yield return new WaitForSeconds(0.05f);
			count++;
		}
	}
}
