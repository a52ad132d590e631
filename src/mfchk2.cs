using UnityEngine;

public class mfchk2 : MonoBehaviour
{
	GameObject bs;

	// Start is called before the first frame update
	void Start()
	{
		// Find needs an active object named "bulletshape" when Start runs.
		bs = GameObject.Find("bulletshape");
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject != null)
		{
			// Any collider entering fails the mission; there is no tag or layer check.
			bs.GetComponent<s31col>().missionfailed();
		}
	}
}
