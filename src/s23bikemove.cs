/*
 * Plays a timed rocking-and-sliding sequence on its own object and turns the object named bfw, all
 * scheduled at once in Start through iTween delays. Two matching rocking sets run: one from 0 to 4
 * s with a slide to x 0, and one from 7 to 11 s with a slide to x -2. bfw turns to y 270 at 0.5 s
 * and again at 7.5 s. s23objchk enables this component on the object named smr, and Unity runs
 * Start on the first frame it is enabled, so the timeline counts from then.
 */
using UnityEngine;

public class s23bikemove : MonoBehaviour {
	
	GameObject bfw;

	/// <summary>
	/// Euler angles in degrees; 320 on x is the same tilt as -40.
	/// </summary>
	Vector3 op0 = new Vector3(0, 320, -10);
	Vector3 op1 = new Vector3(0, 220, 10);
	Vector3 op2 = new Vector3(0, 220, 0);

	void Start () {

		bfw = GameObject.Find("bfw");	


		iTween.RotateTo(bfw,iTween.Hash ("y", 270, "time", 3.5f, "delay", 0.5f, "easeType", iTween.EaseType.easeInOutQuad));

		iTween.RotateTo(this.gameObject, iTween.Hash("rotation", op0, "time", 1.0f, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(this.gameObject, iTween.Hash("rotation", op1, "time", 1.0f, "delay", 1.0f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(this.gameObject, iTween.Hash("rotation", op0, "time", 1.0f, "delay", 2.0f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(this.gameObject, iTween.Hash("rotation", op2, "time", 1.0f, "delay", 3.0f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.MoveTo(this.gameObject, iTween.Hash("x", 0, "time", 4f, "delay", 0f, "easeType", iTween.EaseType.linear));

		iTween.RotateTo(bfw,iTween.Hash ("y", 270, "time", 3.5f, "delay", 7.5f, "easeType", iTween.EaseType.easeInOutQuad));

		iTween.RotateTo(this.gameObject, iTween.Hash("rotation", op0, "time", 1.0f, "delay", 7f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(this.gameObject, iTween.Hash("rotation", op1, "time", 1.0f, "delay", 8.0f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(this.gameObject, iTween.Hash("rotation", op0, "time", 1.0f, "delay", 9.0f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.RotateTo(this.gameObject, iTween.Hash("rotation", op2, "time", 1.0f, "delay", 10.0f, "easeType", iTween.EaseType.easeInOutQuad));
		
		iTween.MoveTo(this.gameObject, iTween.Hash("x", -2, "time", 4f, "delay", 7f, "easeType", iTween.EaseType.linear));
	}
}
