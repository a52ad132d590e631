/*
 * On start, moves this object along path1 over seven seconds with ease-in-out.
 */
using UnityEngine;

public class s21scwjump : MonoBehaviour {

	// Use this for initialization
	void Start () {
		iTween.MoveTo(gameObject, iTween.Hash("path",iTweenPath.GetPath("path1"),"delay",0,"time",7,"easetype", iTween.EaseType.easeInOutQuad));
	}
	
}
