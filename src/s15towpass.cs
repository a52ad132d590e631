/*
 * Moves its own object to z -30 over 2.5 s, then drops it to y -30 in 0.1 s as that move ends,
 * taking it off view.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class s15towpass : MonoBehaviour
{
	
	// Use this for initialization
	void Start () {
	iTween.MoveTo(gameObject,iTween.Hash("z",-30f,"time",2.5f ,"delay",0f, "easeType",iTween.EaseType.linear));	
	iTween.MoveTo(gameObject,iTween.Hash("y",-30f,"time",0.1f ,"delay",2.5f, "easeType",iTween.EaseType.linear));	
	}
}
