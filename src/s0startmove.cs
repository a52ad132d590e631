/*
 * Starts looping tilt animations on three scene objects. While Escape is held, it hides a group of
 * menu, button and score objects. All of these objects are looked up by name once, in Start, and
 * GameObject.Find does not return inactive objects, so they must be active at that moment.
 */
using UnityEngine;

public class s0startmove : MonoBehaviour
{
	private GameObject fri;
	private GameObject hhi;
	private GameObject pha;
	
	private GameObject menu2;
	private GameObject restart;
	private GameObject lobby;
	
	private GameObject scoretext2;
	private GameObject chun;
	private GameObject ochun;
	private GameObject mann;
	
	// Use this for initialization
	void Start ()
	{
		fri = GameObject.Find("fri");
		hhi = GameObject.Find("hhi");
		pha = GameObject.Find("pha");

		menu2 = GameObject.Find("menu2");
		restart = GameObject.Find("restart");
		lobby = GameObject.Find("lobby");
		chun = GameObject.Find("chun");
		ochun = GameObject.Find("ochun");
		mann = GameObject.Find("mann");
		
		scoretext2 = GameObject.Find("scoretext2");

		// In ping-pong mode each object swings between its starting rotation and the given x
		// angle, taking 0.3 s per leg with an exponential ease-in.
		iTween.RotateTo(fri, iTween.Hash("x", -35f, "time", 0.3f, "delay", 0.02f, "easeType", iTween.EaseType.easeInExpo, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(hhi, iTween.Hash("x", 10f, "time", 0.3f, "delay", 0.02f, "easeType", iTween.EaseType.easeInExpo, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(pha, iTween.Hash("x", 10f, "time", 0.3f, "delay", 0.02f, "easeType", iTween.EaseType.easeInExpo, "looptype", iTween.LoopType.pingPong));
	}
	
	// Update is called once per frame
	void Update ()
	{
	 	// GetKey is true on every frame the key is down, so the objects are hidden again on each
	 	// of those frames. Nothing in this class shows them again.
	 	if (Input.GetKey(KeyCode.Escape))
        {	
			menu2.SetActive(false);
			restart.SetActive(false);
			lobby.SetActive(false);
			
			chun.SetActive(false);
			ochun.SetActive(false);
			mann.SetActive(false);
			
			scoretext2.SetActive(false);

		}       
	}
}
