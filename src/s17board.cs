/*
 * Stages the board landing from Start. At 1.5 s the board, bgirl2, bp1 and bp2 turn into place and
 * bgirl2 rises to y 7.35, and land() plays the landing clip at that same moment. From 1.8 s the
 * board and bgirl1 slide together to x 2 over 3 s.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class s17board : MonoBehaviour		
{
		private GameObject bgirl1;
		private GameObject bgirl2;
		private GameObject bp1;
		private GameObject bp2;

		private Vector3 op = new Vector3(0, 90, 0);	
		private Vector3 op2 = new Vector3(0, 180, -90);		
		
  public AudioSource myaudio;	
  public AudioClip landing;
		
void Start () {
 		
 		bgirl1 = GameObject.Find ("bgirl1");
		bgirl2 = GameObject.Find ("bgirl2");
		bp1 = GameObject.Find ("bp1");
		bp2 = GameObject.Find ("bp2");
  myaudio=GetComponent<AudioSource>();
  		
		iTween.RotateTo(gameObject,iTween.Hash("rotation",op,"time",0.3f ,"delay",1.5f, "easeType",iTween.EaseType.easeOutCubic));					
		iTween.RotateTo(bgirl2,iTween.Hash("rotation",op2,"time",0.3f ,"delay",1.5f, "easeType",iTween.EaseType.easeOutCubic));					
		// easeOutBounce settles bp1 and bp2 at z 220 and 140 with a bounce over 1.2 s, outlasting
		// the 0.3 s board turn.
		iTween.RotateTo(bp1,iTween.Hash("z",220,"time",1.2f ,"delay",1.5f, "easeType",iTween.EaseType.easeOutBounce));					
		iTween.RotateTo(bp2,iTween.Hash("z",140,"time",1.2f ,"delay",1.5f, "easeType",iTween.EaseType.easeOutBounce));					
		
		iTween.MoveTo(bgirl2,iTween.Hash("y",7.35f,"time",0.3f ,"delay",1.5f, "easeType",iTween.EaseType.easeOutCubic));					
		// Same delay, time, ease and target for the board and bgirl1, so the two move as one.
		iTween.MoveTo(gameObject,iTween.Hash("x",2,"time",3f ,"delay",1.8f, "easeType",iTween.EaseType.easeOutSine));					
		iTween.MoveTo(bgirl1,iTween.Hash("x",2,"time",3f ,"delay",1.8f, "easeType",iTween.EaseType.easeOutSine));					
		StartCoroutine (land());
}		

IEnumerator land() {
		yield return new WaitForSeconds(1.5f);		
		myaudio.PlayOneShot(landing);
}		
}
