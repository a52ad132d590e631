using UnityEngine;

/// <summary>
/// End camera: flies to a high point over 5 s after a 4 s delay, always aimed at gma.
/// </summary>
public class s19endcam : MonoBehaviour
{
	GameObject gma;
	GameObject cam;
	Vector3 op = new Vector3 (0,260,71);

	// Use this for initialization
	void Start ()
	{
		gma = GameObject.Find ("gma");
		cam = GameObject.Find ("MainCamera");
		iTween.MoveTo (cam, iTween.Hash ("position", op, "time", 5, "delay", 4, "easeType", iTween.EaseType.easeInOutQuad));
	}
	
	// Update is called once per frame
	void Update ()
	{
		// LookAt runs every frame, so it overrides any rotation and keeps gma centred throughout
		// the move.
		cam.transform.LookAt (gma.transform.position);
	}
}
