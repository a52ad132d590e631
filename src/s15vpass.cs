/*
 * Carries its own object to z 150 over 10 s, then over the next 1 s lowers it to y -30, out of
 * view.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class s15vpass : MonoBehaviour
{
	
	// Use this for initialization
	void Start () {
	iTween.MoveTo(gameObject,iTween.Hash("z",150f,"time",10f ,"delay",0f, "easeType",iTween.EaseType.linear));	
	iTween.MoveTo(gameObject,iTween.Hash("y",-30f,"time",1f ,"delay",10f, "easeType",iTween.EaseType.linear));	
	}
}
