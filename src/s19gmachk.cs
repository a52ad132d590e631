/*
 * Plays a celebration when a collider tagged hint2 enters this object's trigger. It first asks the
 * s19objchk component on the object named s19objectchk to play its cheer sound. It then flips each
 * of the eleven objects ac0 through ac10 forward and back. The trigger code uses the references
 * that Start looks up by name, so Start must have run first.
 */
using UnityEngine;

public class s19gmachk : MonoBehaviour {

	/// <summary>
	/// These eleven objects get the same flip on every hint2 hit, and Start fills them by name.
	/// </summary>
	GameObject ac0;
	GameObject ac1;
	GameObject ac2;
	GameObject ac3;
	GameObject ac4;
	GameObject ac5;
	GameObject ac6;
	GameObject ac7;
	GameObject ac8;
	GameObject ac9;
	GameObject ac10;
	/// <summary>
	/// This object must carry an s19objchk component, because the trigger calls hooray on it.
	/// </summary>
	GameObject s19oc;

	// Use this for initialization
	public void Start () {
		// GameObject.Find returns only active objects, so each of these must be active in the
		// scene when Start runs, or its field stays null.
		ac0 = GameObject.Find ("ac0");
		ac1 = GameObject.Find ("ac1");
		ac2 = GameObject.Find ("ac2");
		ac3 = GameObject.Find ("ac3");
		ac4 = GameObject.Find ("ac4");
		ac5 = GameObject.Find ("ac5");
		ac6 = GameObject.Find ("ac6");
		ac7 = GameObject.Find ("ac7");
		ac8 = GameObject.Find ("ac8");
		ac9 = GameObject.Find ("ac9");
		ac10 = GameObject.Find ("ac10");
		s19oc = GameObject.Find ("s19objectchk");
	}

	/// <summary>
	/// Each pair of tweens below gives one object the same motion. It rotates in x to 30 over 0.1
	/// s, then to -40 over 0.2 s starting at 0.1 s. The flip ends at -40 after 0.3 s, not at the
	/// object's starting angle.
	/// </summary>
	public void OnTriggerEnter(Collider col)
	{
		// Other tags are ignored. A later hint2 entry plays the cheer and the flips again.
		if (col.gameObject.tag == "hint2") {
			s19oc.GetComponent<s19objchk> ().hooray ();
			iTween.RotateTo(ac0,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac0,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac1,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac1,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac2,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac2,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac3,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac3,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac4,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac4,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac5,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac5,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac6,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac6,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac7,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac7,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac8,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac8,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac9,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac9,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac10,iTween.Hash("x",30,"time",0.1,"delay",0,"easeType",iTween.EaseType.easeInOutQuad));
			iTween.RotateTo(ac10,iTween.Hash("x",-40,"time",0.2,"delay",0.1,"easeType",iTween.EaseType.easeInOutQuad));
		}
	}
}
