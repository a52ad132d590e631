/*
 * Runs a stage's scoring and event flow from objects entering this trigger. Objects tagged 1f, 2f,
 * 3f and hint raise the shared count OC and the global pointmgr.PT, get moved to a fixed point,
 * and play sounds; the floor tags also start a coroutine that adds score in 100-point ticks. The
 * goal tag shows the end-of-stage objects, enables the end scripts on blackbull2 and unlocks stage
 * 2 in PlayerPrefs. Coroutines started in Start pay an all-clear bonus at 19 counts, blink a
 * warning when lefttimes.LT is 0, and play the opening voice lines.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class s12objchk : MonoBehaviour {
	private GameObject ic;
	
	private GameObject ac;
	
	
	private GameObject eb;
	private GameObject nb;
	private GameObject ub;
	private GameObject goal;
	private GameObject bcow2;
	private GameObject bcow;
	private GameObject p1;
	private GameObject p2;
	private GameObject scene1;
	private GameObject scene2;
	private GameObject st1;
	private GameObject ph;
	private GameObject move;
	private GameObject spt;
	
	//audio
	public AudioClip dmb;
	public AudioClip f1;
	public AudioClip f2;
	public AudioClip f3;
	public AudioClip s10end;
	public AudioClip s1_5;
	public AudioClip s1_2;
	public AudioClip s1_1;
	public AudioClip s1_3;
	public AudioClip s1_4;
	public AudioClip cash;
	public AudioClip btn;
	/// <summary>
	/// Although public, this is overwritten in Start with this object's own AudioSource.
	/// </summary>
	public AudioSource mysound;
	public AudioClip acs;
	public AudioClip acs2;
	public AudioClip cash2;

	/// <summary>
	/// Static, so every instance shares one value and it survives scene loads; Start sets it back
	/// to 0.
	/// </summary>
	private static int OC;
	
	// Use this for initialization
	void Start () 
	{	
		// Every lookup runs before anything below is deactivated. GameObject.Find cannot see
		// inactive objects, so this order is required.
		mysound = GetComponent <AudioSource>();
		bcow = GameObject.Find ("blackbull");
		ac = GameObject.Find ("ac");
		ic = GameObject.Find ("ic");
		move = GameObject.Find ("move");
		eb = GameObject.Find ("eb");		
		nb = GameObject.Find ("nb");
		ub = GameObject.Find ("ub");
		scene1 = GameObject.Find ("scene1");
		scene2 = GameObject.Find ("scene2");
		// goal is found by tag, not by name. Its s12cowmove is enabled later, when a hint is
		// touched.
		goal = GameObject.FindWithTag ("goal");
		bcow2 = GameObject.Find ("blackbull2");
		p1 = GameObject.Find ("people1");
		p2 = GameObject.Find ("people2");
		st1 = GameObject.Find ("scoretext");
		ph = GameObject.Find ("ph");
		spt = GameObject.Find ("spt");

		OC = 0;

		eb.SetActive (false);
		ic.SetActive (false);
		ac.SetActive (false);
		spt.SetActive (false);

		// Both coroutines wait at least a second before their first check, so they see the objects
		// hidden below.
		StartCoroutine(occount());
		StartCoroutine(iccount());
		
		ub.SetActive (false);
		nb.SetActive (false);
		p2.SetActive (false);
		bcow2.SetActive (false);
		scene2.SetActive (false);
		bcow.SetActive (false);
		
		StartCoroutine(elvesound());
	}

	public void dmbplay()
	{
		mysound.Stop();
		mysound.PlayOneShot(dmb);
	}

	/// <summary>
	/// The tag checks are separate ifs, but an object has a single tag, so at most one branch runs
	/// per contact. Each handled object is moved to the fixed point (2, 2.8, -4.5).
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		// The floor tags differ only in sound and payout. After a one-second delay, 1f, 2f and 3f
		// pay 10, 15 and 20 ticks of 100: 1000, 1500 and 2000 points.
		if (col.gameObject.tag == "1f")
		{
			OC ++;
			col.gameObject.transform.position = new Vector3(2f,2.8f,-4.5f);
			StartCoroutine (money1000plus());
			pointmgr.PT ++;
			mysound.PlayOneShot (f1);
		}
		
		if (col.gameObject.tag == "2f")
		{
			OC ++;
			col.gameObject.transform.position = new Vector3(2f,2.8f,-4.5f);
			StartCoroutine (money1500plus());
			pointmgr.PT ++;
			mysound.PlayOneShot (f2);
		}
		
		if (col.gameObject.tag == "3f")
		{
			OC ++;
			col.gameObject.transform.position = new Vector3(2f,2.8f,-4.5f);
			StartCoroutine (money2000plus());
			pointmgr.PT ++;
			mysound.PlayOneShot (f3);
		}
		
		// This branch does not raise OC, so reaching the goal never counts toward the all-clear.
		if (col.gameObject.tag == "goal")
		{
			pointmgr.PT ++;	
			eb.SetActive (true);
			p2.SetActive (true);
			
			col.gameObject.transform.position = new Vector3(2f,2.8f,-4.5f);
			bcow2.SetActive (true);
			scene1.SetActive (true);
			scene2.SetActive (true);
			
			StartCoroutine (cowcry());
			iTween.RotateTo(ph, iTween.Hash("y", 270, "time", 0.5f, "delay", 4f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
			
			// These components hold the end sequences: item1 and housing are hidden after 2.5 and
			// 3 s, and the camera runs its end shot.
			bcow2.GetComponent<s12housingdel>().enabled = true;
			bcow2.GetComponent<s12endcam>().enabled = true;
			// This only ever raises the stored unlock level; a saved value of 2 or higher is left
			// as it is. GetInt returns 0 for a missing key, so the first clear stores 2.
			if (PlayerPrefs.GetInt("stageopen") < 2)
			{
				PlayerPrefs.SetInt("stageopen",2);
				PlayerPrefs.Save();
			}
		}
		
		// Shows the object found as blackbull and enables s12cowmove on the goal-tagged object,
		// which scripts that object's walk.
		if(col.gameObject.tag == "hint")
		{
			OC ++;
			pointmgr.PT ++;
			bcow.SetActive (true);
			col.gameObject.transform.position = new Vector3(2f,2.8f,-4.5f);
			goal.GetComponent<s12cowmove>().enabled = true;
			mysound.PlayOneShot (s1_3);
		}
	}
	
	/// <summary>
	/// Checked once a second. When 19 or more items are caught, OC resets so the bonus is paid only
	/// once per 19.
	/// </summary>
	IEnumerator occount()
	{
		int count = 0;
		// The loop ends after 1000 passes of at least one second each.
		while (count < 1000)
		{
			yield return new WaitForSeconds (1);
			
			// At least 19, as two catches within a second can take OC past 19.
			if (OC >= 19)
			{
				// OC is reset before the 6.5 s of waits below (1 + 1 + 4.5), so counts taken
				// during the bonus sequence go toward the next 19.
				OC = 0;
				yield return new WaitForSeconds (1);
				mysound.PlayOneShot (acs);
				yield return new WaitForSeconds (1);
				ac.SetActive (true);
				
				// Only Korean replaces the label; any other stored language keeps the text ac
				// already has.
				if (PlayerPrefs.GetString ("systemlanguage") == "korean")
				{
					ac.GetComponent<Text>().text = "싹  쓸  이  !!!";
				}
				
				// MoveFrom brings ac in from x = 1600 in 0.1 s, and MoveTo sends it out to x =
				// -600 after 4.5 s.
				iTween.MoveFrom(ac, iTween.Hash("x", 1600, "time", 0.1f, "delay", 0f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(ac, iTween.Hash("x", -600, "time", 0.1f, "delay", 4.5f, "easeType", iTween.EaseType.linear));
				
				// Runs alongside this sequence and adds 30 × 100 = 3000 points.
				StartCoroutine(allclear());
				
				yield return new WaitForSeconds (4.5f);
				mysound.PlayOneShot (acs2,0.1f);
			}
			count++;
		}
	}
	
	
	IEnumerator iccount()
	{
		int count = 0;
		while (count < 1000)
		{
			yield return new WaitForSeconds (2);
			
			// The check runs every 2 s. If LT is 0 and move is at x ≤ -3.58, ic blinks and stays
			// shown; otherwise ic is hidden. A blinking pass adds 2 s, so the next check comes 4 s
			// later.
			if (lefttimes.LT == 0 && move.transform.position.x <= -3.58f)
			{
				ic.SetActive (true);
				yield return new WaitForSeconds (0.5f);
				ic.SetActive (false);
				yield return new WaitForSeconds (0.5f);
				ic.SetActive (true);
				yield return new WaitForSeconds (0.5f);
				ic.SetActive (false);	
				yield return new WaitForSeconds (0.5f);
				ic.SetActive (true);
			}
			else
			{
				ic.SetActive (false);
			}
			
			
		
			count++;
		}
	}
		
	/// <summary>
	/// Plays the end voice lines one after another over 5 s, then shows ub and nb. nb is relabelled
	/// only for Korean.
	/// </summary>
	IEnumerator cowcry()
	{
		mysound.Stop();
		mysound.PlayOneShot (s10end);
		yield return new WaitForSeconds (2);
		mysound.PlayOneShot (s1_4);
		yield return new WaitForSeconds (1);
		mysound.PlayOneShot (s1_3);
		yield return new WaitForSeconds (2);
		ub.SetActive (true);
		nb.SetActive (true);
		
		if (PlayerPrefs.GetString ("systemlanguage") == "korean")
		{
			nb.GetComponent<Text>().text = ">>> 다음 스테이지 >>>";
		}
	
	}
	
	/// <summary>
	/// s1_5 is cut off after 3 s, then s1_2 and s1_1 play. At 16 s (3 + 1 + 12) scene1 and p1 are
	/// hidden. At 76 s spt blinks twice and stays shown.
	/// </summary>
	IEnumerator elvesound()
	{
		mysound.PlayOneShot (s1_5);
		yield return new WaitForSeconds (3);
		
		mysound.Stop();
		mysound.PlayOneShot (s1_2);
		yield return new WaitForSeconds (1);
		mysound.PlayOneShot (s1_1);
		yield return new WaitForSeconds (12);
		scene1.SetActive (false);	
		p1.SetActive (false);	
		
		yield return new WaitForSeconds (60);		
		spt.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		spt.SetActive (false);
		yield return new WaitForSeconds (0.5f);
		spt.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		spt.SetActive (false);
		yield return new WaitForSeconds (0.5f);
		spt.SetActive (true);
		
	}
	
	/// <summary>
	/// Each tick pulses the score text's scale to 1.6 and back to 1.5 over 0.1 s and adds 100. Ten
	/// ticks pay 1000 over about 1 s.
	/// </summary>
	IEnumerator money1000plus()
	{
		yield return new WaitForSeconds (1f);
		int count = 0;
		while(count < 10)
		{
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			ScoreManager.score += 100;
			count++;
		}
	}
	
	IEnumerator money1500plus()
	{
		yield return new WaitForSeconds (1f);
		int count = 0;
		while(count < 15)
		{
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			ScoreManager.score += 100;
			count++;
		}
	}
	
	IEnumerator money2000plus()
	{
		yield return new WaitForSeconds (1f);
		int count = 0;
		while(count < 20)
		{
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			ScoreManager.score += 100;
			count++;
		}
	}
	
	/// <summary>
	/// Follows the same pattern with 1000 per tick: 5 ticks pay 5000, and the 10 ticks below pay
	/// 10000.
	/// </summary>
	IEnumerator money5000plus()
	{
		yield return new WaitForSeconds (1f);
		int count = 0;
		while(count < 5)
		{
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			ScoreManager.score += 1000;
			count++;
		}
	}
	
	IEnumerator money10000plus()
	{
		yield return new WaitForSeconds (1f);
		int count = 0;
		while(count < 10)
		{
			mysound.PlayOneShot (cash);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			yield return new WaitForSeconds (0.05f);
			ScoreManager.score += 1000;
			count++;
		}
	}
	
	/// <summary>
	/// Thirty ticks of 100 each, with cash2 played quietly. ac is tipped 30° on x and back on each
	/// tick, so it ends at its starting rotation.
	/// </summary>
	IEnumerator allclear()
	{
		yield return new WaitForSeconds (0.5f);
		int count = 0;
		while(count < 30)
		{
			ScoreManager.score += 100;
			mysound.PlayOneShot (cash2,0.04f);
			st1.transform.localScale = new Vector3(1.6f, 1.6f, 0f);
			ac.transform.Rotate(new Vector3(30,0,0));
			yield return new WaitForSeconds (0.05f);
			st1.transform.localScale = new Vector3(1.5f, 1.5f, 0f);
			ac.transform.Rotate(new Vector3(-30,0,0));
			yield return new WaitForSeconds (0.05f);
			count++;
		}
	}
}
