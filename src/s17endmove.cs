/*
 * Animates the ending scene objects from Start using iTween alone. srb travels while swaying, ngb
 * rises, stw turns late, longboard rocks and spins twice, and practice rocks.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class s17endmove : MonoBehaviour		
{
	private GameObject srb;	
	private GameObject lb;	
	private GameObject pr;
	private GameObject ngb;
	private GameObject stw;
	
	void Start () {
	
		srb = GameObject.Find ("srb");
		lb = GameObject.Find ("longboard");
		pr = GameObject.Find ("practice");
		ngb = GameObject.Find ("ngb");
		stw = GameObject.Find ("stw");
		
		// srb's 25 s trip to x 300 runs alongside the endless 1 s sway about x set below.
		iTween.MoveTo(srb,iTween.Hash("x",300f,"time",25f ,"delay",0f, "easeType",iTween.EaseType.easeInOutQuad));					
		iTween.MoveTo(ngb,iTween.Hash("y",1.55f,"time",2f ,"delay",0f, "easeType",iTween.EaseType.easeOutQuad));					
		iTween.RotateTo(stw,iTween.Hash("y",200f,"time",10f ,"delay",11f, "easeType",iTween.EaseType.easeInOutQuad));	
		
		iTween.RotateTo(srb,iTween.Hash("x",10f,"time",1f ,"delay",0f, "easeType",iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));					
		iTween.RotateTo(lb,iTween.Hash("z",10f,"time",1f ,"delay",0f, "easeType",iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));					
		// At 14 s longboard turns to y 270 and at 15 s to y 450, each in 0.3 s. The second target
		// is 180 degrees beyond the first.
		iTween.RotateTo(lb,iTween.Hash("y",270f,"time",0.3f ,"delay",14f, "easeType",iTween.EaseType.easeInOutQuad));					
		iTween.RotateTo(lb,iTween.Hash("y",450f,"time",0.3f ,"delay",15f, "easeType",iTween.EaseType.easeInOutQuad));					
		// easeInQuart makes each rock start slowly and end fast, reversing every 0.8 s.
		iTween.RotateTo(pr,iTween.Hash("z",-20f,"time",0.8f ,"delay",0f, "easeType",iTween.EaseType.easeInQuart, "looptype", iTween.LoopType.pingPong));						
		
}
		
}
