/*
 * Flies this object around a fixed circuit of three points while spinning it. Start queues five
 * iTween moves, each delayed to begin when the previous leg ends: op1 at 8–13 s, op2 at 13–15 s,
 * op3 at 15–18 s, op1 at 18–21 s and op2 at 21–23 s.
 */
using UnityEngine;

public class s18srw : MonoBehaviour {
	Vector3 op1 = new Vector3(35,-0.2f,32);
	Vector3 op2 = new Vector3(21,-0.2f,37);
	Vector3 op3 = new Vector3(40,-0.2f,47);

	// Use this for initialization
	void Start () {
		iTween.MoveTo (gameObject, iTween.Hash ("position", op1, "time", 5f, "delay", 8, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (gameObject, iTween.Hash ("position", op2, "time", 2f, "delay", 13, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (gameObject, iTween.Hash ("position", op3, "time", 3f, "delay", 15, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (gameObject, iTween.Hash ("position", op1, "time", 3f, "delay", 18, "easeType", iTween.EaseType.linear));
		iTween.MoveTo (gameObject, iTween.Hash ("position", op2, "time", 2f, "delay", 21, "easeType", iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () {
		// The spin is 5° about y and 30° about z every frame, separate from the position tweens.
		gameObject.transform.Rotate (0, 5, 30);
	}
}
