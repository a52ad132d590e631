/*
 * Animates the opening bystanders. man1a1 and man1a2 swing to z 90 and -90 in an endless 0.5 s
 * back-and-forth loop, and after 13 s man1 and man2 are hidden.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class s15startpeople : MonoBehaviour		
{
	private GameObject a1;
	private GameObject a2;
	private GameObject man1;
	private GameObject man2;


	void Start () {
	a1 = GameObject.Find("man1a1");
	a2 = GameObject.Find("man1a2");
	man1 = GameObject.Find("man1");
	man2 = GameObject.Find("man2");
	
		iTween.RotateTo(a1,iTween.Hash("z",90f,"time",0.5f ,"delay",0f, "easeType",iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));					
		iTween.RotateTo(a2,iTween.Hash("z",-90f,"time",0.5f ,"delay",0f, "easeType",iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));					
		StartCoroutine (disappear());
	}
		
	IEnumerator disappear() {
		yield return new WaitForSeconds(13f);	
		man1.SetActive(false);
		man2.SetActive(false);
	}


}
