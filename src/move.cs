/*
 * Walks a NavMeshAgent to goal, and each time it arrives, plays the idle clip and sends it to a
 * destination picked at random.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;

public class move : MonoBehaviour {
	
	public Transform[] destinations;
	public Transform goal;
	/// <summary>
	/// Static, so setting it to false anywhere ends the loop for every instance at its next check.
	/// </summary>
	public static bool rand; 
	NavMeshAgent agent;
	
	// Use this for initialization
	void Start() {
		agent = GetComponent<NavMeshAgent>();
		agent.destination = goal.position;
		GetComponent<Animation>().Play("HUMAN_WALK");
		rand = true;
		StartCoroutine (randomDestination());
	}
	
	IEnumerator randomDestination(){
		while (rand) {
			// A zero wait resumes on a later frame, so the arrival check runs about once per
			// frame.
			yield return new WaitForSeconds (0f);
			Debug.Log ("randomDestination");
			
			// Waits until the path has been computed before trusting remainingDistance.
			if (!agent.pathPending && agent.remainingDistance <= agent.stoppingDistance) { 
				GetComponent<Animation> ().Play ("HUMAN_IDLE");
				// The int version of Range excludes its maximum, so i is 0 to 3 and destinations
				// needs at least four entries.
				int i = UnityEngine.Random.Range (0, 4); 
				goal = destinations [i];
				agent.destination = goal.position;
				Debug.Log ("destination = " + i);
			}
		}
	}
}
