/*
 * Scripts a walk for this object with iTween: out to x = -3, turns, back to x = -1 and a final
 * turn. At eight seconds it hands the object to physics and plays an idle animation.
 */
using UnityEngine;
using System.Collections;

public class s12cowmove : MonoBehaviour
{
	private Rigidbody rgd;
	private Animator anim;

	// Use this for initialization
	void Start ()
	{
		rgd = gameObject.GetComponent<Rigidbody>();
		anim = gameObject.GetComponent<Animator>();

		// The delays keep the moves from overlapping, and the turns too: moves span 0–4 s and 4–8
		// s, and turns span 1–2 s, 4–5 s and 7.6–7.9 s.
		iTween.MoveTo (gameObject, iTween.Hash("x", -3, "time", 4f, "delay", 0f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(gameObject, iTween.Hash("y", 270f, "time", 1f, "delay", 1f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(gameObject, iTween.Hash("y", 85f, "time", 1f, "delay", 4f, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (gameObject, iTween.Hash("x", -1, "time", 4f, "delay", 4f, "easeType", iTween.EaseType.linear));
		
		iTween.RotateTo(gameObject, iTween.Hash("y", 180f, "time", 0.3f, "delay", 7.6f, "easeType", iTween.EaseType.linear));
		
		StartCoroutine (cowkinetic());
	}
	
	IEnumerator cowkinetic() 
	{
		// Eight seconds is when the second move ends, so gravity and collisions take over only
		// once the scripted path is done.
		yield return new WaitForSeconds (8);
		rgd.isKinematic = false;
		anim.Play("CowBull_Idle");
	}
}
