/*
 * Flies the object named MainCamera along the iTweenPath named path2 for 20 s, starting at 0.5 s.
 * It turns the camera on y in steps, tilts it to x = 20 at 15 s, then rocks it on x from 18 s
 * onward.
 */
using UnityEngine;
using System.Collections;

public class s21endcam : MonoBehaviour
{
	private GameObject cam;
	
	// Use this for initialization
	void Start ()
	{
		cam = GameObject.Find ("MainCamera");
		
		iTween.MoveTo (cam, iTween.Hash ("path",iTweenPath.GetPath ("path2"),
		                                 "delay", 0.5f,
		                                 "time",20,
		                                 "easetype",iTween.EaseType.easeInQuad));
		// The y turns run 2–12, 12–14 and 14–16 s, and the x tilt at 15 s overlaps the last of
		// them.
		iTween.RotateTo (cam, iTween.Hash ("y", -60f, "time", 10f, "delay", 2, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (cam, iTween.Hash ("y", -90f, "time", 2f, "delay", 12, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo (cam, iTween.Hash ("y", -130f, "time", 2f, "delay", 14, "easeType", iTween.EaseType.easeInOutQuad));	
		// Names y too: it ends the y turn still running, and takes it on to -130.
		iTween.RotateTo (cam, iTween.Hash ("x", 20f, "y", -130f, "time", 3f, "delay", 15, "easeType", iTween.EaseType.easeInOutQuad));
		StartCoroutine (wave());
	}
	
	/// <summary>
	/// Starts at 18 s, when the 15 s tilt ends, and ping-pongs x between 20 and 10 every 3 s with
	/// no end.
	/// </summary>
	IEnumerator wave()
	{
		yield return new WaitForSeconds (18);
		iTween.RotateTo (cam, iTween.Hash ("x", 10f, "time", 3f, "delay", 0, "easeType", iTween.EaseType.easeInOutQuad,"looptype", iTween.LoopType.pingPong));
	}
}
