/*
 * Rocks this object back and forth between its starting rotation and z = 180, one second per leg.
 */
using UnityEngine;

public class s12pm2 : MonoBehaviour {
	 
	// Use this for initialization
	void Start () {
		iTween.RotateTo(gameObject, iTween.Hash("z", 180f, "time", 1f, "delay", 0f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

	}
}
