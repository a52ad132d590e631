/*
 * Drives the stage from a trigger on this object. Items tagged 1f, 2f, 3f and hint are teleported
 * to a fixed point and counted in OC. The fruit items also start a score count-up coroutine. A
 * goal hit hands the camera from s13startcam to s13endcam and shows the end objects. It also
 * raises the saved stage unlock. Two coroutines keep polling the whole time. occount starts an
 * all-clear bonus when OC reaches 18. iccount blinks ic when lefttimes.LT is 0 and move has passed
 * x -3.58.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class s13objchk : MonoBehaviour
{
 
    GameObject eb,nb,ub,goal,gbm,st1,p2,cam,hc,scene1,move;
    
     public AudioClip s2start, s2end, f1, f2, f3, btn, cash, s1_1;
		public AudioSource mysound;
		public AudioClip cash2, acs, acs2;

	GameObject ic, ac;

	/// <summary>
	/// Static, so it keeps its value from the last load of the scene until Start resets it.
	/// </summary>
	static int OC = 0;
   
    void Start ()
    {
	goal = GameObject.FindWithTag("goal");
	mysound = GetComponent<AudioSource>();
       gbm = GameObject.Find("GingerbreadMan");
	    hc = GameObject.Find("hatcat");
       eb = GameObject.Find("eb");
       nb = GameObject.Find("nb");
       ub = GameObject.Find("ub");
       move = GameObject.Find("move");
	    p2 = GameObject.Find("people2");
	    cam = GameObject.Find("cammgr");
	    scene1 = GameObject.Find("scene1");
        st1 = GameObject.Find("scoretext");
	    ac = GameObject.Find("ac");
	    ic = GameObject.Find("ic");

	OC = 0;

	// GameObject.Find skips inactive objects, so every lookup above must happen before these
	// objects are hidden. Otherwise later Finds would return null.
	eb.SetActive(false);
	ic.SetActive(false);
	ac.SetActive(false);
        
	StartCoroutine(occount());
	StartCoroutine(iccount());

	mysound.PlayOneShot(s1_1);

	ub.SetActive(false);
        nb.SetActive(false);
		p2.SetActive(false);
		hc.SetActive(false);
		// Hides scene1 after 10s. The goal branch shows it again.
		StartCoroutine(byeobj());


        // The gingerbread man walks between its start and x -3 every 4s. A fast 0.15s ping-pong
        // turn gives it a wobble. Both tweens stay on until a hint hits.
        iTween.MoveTo(gbm, 
            iTween.Hash("x", -3f,
					"time", 4.0f,
					"delay", 0.5f,
					"easeType", iTween.EaseType.linear,
                    "looptype", iTween.LoopType.pingPong)
        );

        iTween.RotateTo(gbm,
		 	iTween.Hash(
				"y", 90f,
				"time", 0.15f,
				"delay", 0f,
				"easeType", iTween.EaseType.linear,
                    "looptype", iTween.LoopType.pingPong
		 	)
		);

    }

	/// <summary>
	/// Stops whatever the source is playing, then starts the s2start clip.
	/// </summary>
	public void dmbplay()
	{
		mysound.Stop();
		mysound.PlayOneShot(s2start);
	}
    void OnTriggerEnter(Collider col)
    {

	// Items are teleported to (2, 2.8, -4.5) instead of destroyed, so each leaves the trigger and
	// counts once per entry. 1f adds 10 ticks of 100 points, 1000 in all. 2f adds 1500 and 3f adds
	// 2000.
	if (col.gameObject.tag == "1f")
        {
	   OC++;
            col.gameObject.transform.position = new Vector3(2,2.8f,-4.5f);
			StartCoroutine(money1000plus());
			pointmgr.PT++;
			mysound.PlayOneShot(f1);
        }

	if (col.gameObject.tag == "2f")
        {
		OC++;
            col.gameObject.transform.position = new Vector3(2,2.8f,-4.5f);
		StartCoroutine(money1500plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f2);
        }

		if (col.gameObject.tag == "3f")
        {
		OC++;
            col.gameObject.transform.position = new Vector3(2,2.8f,-4.5f);
		StartCoroutine(money2000plus());
		pointmgr.PT++;
		mysound.PlayOneShot(f3);
		mysound.PlayOneShot(f1);
        }






	// Turning s13endcam on runs its Start, which plays the closing shot. stageopen is only raised
	// to 3, so a higher unlock that is already saved stays.
	if (col.gameObject.tag == "goal")
        {
			pointmgr.PT++;
			eb.SetActive(true);
			p2.SetActive(true); 
		col.gameObject.transform.position = new Vector3(2,2.8f,-4.5f); 
		cam.GetComponent<s13startcam>().enabled = false;
		cam.GetComponent<s13endcam>().enabled = true;
		scene1.SetActive(true);
		mysound.Stop();
		mysound.PlayOneShot(s2end);
		StartCoroutine(btncon());


		if (PlayerPrefs.GetInt ("stageopen") < 3)
		{
			PlayerPrefs.SetInt ("stageopen", 3); PlayerPrefs.Save();
		}
       
        }
     // Hints also count toward the 18 in OC. iTween.Stop halts both of gbm's looping tweens.
     if (col.gameObject.tag == "hint")
        {
	   OC++;
            col.gameObject.transform.position = new Vector3(2,2.8f,-4.5f);
			hc.SetActive(true);
		iTween.Stop(gbm);
        }
 
    }


	/// <summary>
	/// Checks once a second, for at most 10000 checks.
	/// </summary>
	IEnumerator occount ()
    {

int count = 0;
		while (count < 10000)
		{
		yield return new WaitForSeconds(1f);

		if (OC >= 18)
			{

				// OC is reset before the waits below, so the next check can't start the bonus
				// twice.
				OC = 0;
		yield return new WaitForSeconds(1f);
				mysound.PlayOneShot(acs);
		yield return new WaitForSeconds(1f);
			ac.SetActive(true);
				if (PlayerPrefs.GetString("systemlanguage") == "korean")
				{
					ac.GetComponent<Text>().text = "싹  쓸  이  !!!";
				}
				// MoveFrom puts ac at x 1600 and slides it back to where it stands. After 4.5s the
				// MoveTo sends it off to x -600.
				iTween.MoveFrom(ac,
					iTween.Hash(
						"x", 1600,
						"time", 0.1f,
						"delay", 0f,
						"easeType", iTween.EaseType.linear
						)
					);
				iTween.MoveTo(ac,
					iTween.Hash(
						"x", -600,
						"time", 0.1f,
						"delay", 4.5f,
						"easeType", iTween.EaseType.linear
						)
					);
				// Runs beside this loop. The 4.5s wait lines acs2 up with ac leaving.
				StartCoroutine(allclear());
				yield return new WaitForSeconds(4.5f);
			mysound.PlayOneShot(acs2, 0.1f);
				
			}

			count++;

		}

    }

				/// <summary>
				/// Checks every 2s. While the condition holds, ic blinks three times and stays on.
				/// When it fails, the next check hides ic.
				/// </summary>
				IEnumerator iccount ()
    {
int count = 0;
		while (count < 10000)
		{
		yield return new WaitForSeconds(2f);

		if (lefttimes.LT == 0 && move.transform.position.x <= -3.58f)
			{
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
		else
			{
				ic.SetActive(false);
			}

			count++;

		}

    }


	/// <summary>
	/// After 0.5s, 30 ticks of 0.1s add 100 each, 3000 points in about 3s. Each +30 degree tilt of
	/// ac is undone in the same tick, so ac ends as it began.
	/// </summary>
	IEnumerator allclear()
	{
			yield return new WaitForSeconds(0.5f);
			
		int count = 0;

			while (count < 30)
			{
				
				ScoreManager.score += 100; mysound.PlayOneShot(cash2, 0.04f);
				st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
				ac.transform.Rotate(new Vector3(30, 0, 0));
				yield return new WaitForSeconds(0.05f);
				st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
				ac.transform.Rotate(new Vector3(-30, 0, 0));
				yield return new WaitForSeconds(0.05f);
				
				
				count++;

			}
		
	}

	/// <summary>
	/// Hides move after 1s, then shows ub and nb 5s later. The nb label text is replaced when
	/// systemlanguage is korean.
	/// </summary>
	IEnumerator btncon()
	{
		yield return new WaitForSeconds(1f);
				move.SetActive(false);
			yield return new WaitForSeconds(5f);
				ub.SetActive(true);
		nb.SetActive(true);

		if (PlayerPrefs.GetString("systemlanguage") == "korean")
		{
			nb.GetComponent<Text>().text = ">>> 다음 스테이지 >>>";
		}

	}

		IEnumerator byeobj ()
    {
        yield return new WaitForSeconds(10f);
        scene1.SetActive(false);
    }

	/// <summary>
	/// Each tick pulses the score text from scale 1.6 to 1.5 over 0.1s, then adds 100. With 10
	/// ticks, that is 1000 points in 1s, after a 1s wait.
	/// </summary>
	IEnumerator money1000plus()
	{
	yield return new WaitForSeconds(1f);
		int count = 0;

   		while (count < 10)
		{
			
			mysound.PlayOneShot(cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);
			ScoreManager.score += 100;
			count++;

   		}
	}

		IEnumerator money1500plus()
	{
	yield return new WaitForSeconds(1f);
		int count = 0;

   		while (count < 15)
		{
			
			mysound.PlayOneShot(cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);
			ScoreManager.score += 100;
			count++;

   		}
	}

			IEnumerator money2000plus()
	{
	yield return new WaitForSeconds(1f);
		int count = 0;

   		while (count < 20)
		{
			
			mysound.PlayOneShot(cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);
			ScoreManager.score += 100;
			count++;

   		}
	}



	IEnumerator money5000plus()
	{
	yield return new WaitForSeconds(1f);
		int count = 0;

   		while (count < 50)
		{
			
			mysound.PlayOneShot(cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);
			ScoreManager.score += 1000;
			count++;

   		}
	}

		IEnumerator money10000plus()
	{
	yield return new WaitForSeconds(1f);
		int count = 0;

   		while (count < 100)
		{
			
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds(0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds(0.05f);
			ScoreManager.score += 1000;
			count++;

   		}
	}



}
