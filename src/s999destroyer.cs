/*
 * Destroys any game object that enters this object's trigger collider.
 */
using UnityEngine;

public class s999destroyer : MonoBehaviour {

	void Start () {
	}

  void OnTriggerEnter(Collider col){
    Destroy(col.gameObject);
  }
}
