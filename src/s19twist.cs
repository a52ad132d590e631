using UnityEngine;

public class s19twist : MonoBehaviour {

	GameObject p2;

	// Use this for initialization
	void Start () {
		p2 = GameObject.Find ("p2");

	}
	
	// Update is called once per frame
	void Update () {
		// Rotation per frame, not scaled by time, so the spin speed depends on the frame rate.
		p2.transform.Rotate(new Vector3 (0f, 30f, 0f));
	}
}
