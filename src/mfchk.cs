/*
 * Any collider entering this trigger reports mission failure through bulletshape's s30rpgcol
 * component.
 */
using UnityEngine;

public class mfchk : MonoBehaviour {

	GameObject bs;

	// Use this for initialization
	void Start () {
		// Looked up once at start, so bulletshape must already exist then.
		bs = GameObject.Find ("bulletshape");
	}

	void OnTriggerEnter(Collider col)
	{
		
		if (col.gameObject)
		{
			bs.GetComponent<s30rpgcol> ().missionfailed ();
		}

	}

}
