/*
 * After six seconds, eases this object along z to 28 over three seconds.
 */
using UnityEngine;

public class s12cowend : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		iTween.MoveTo (gameObject, iTween.Hash("z", 28f, "time", 3f, "delay", 6f, "easeType", iTween.EaseType.easeInOutCubic));
	}
}
