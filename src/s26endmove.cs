/*
 * Runs a closing parade: four objects travel the same iTween path, path1, each taking 19 s, while
 * their parts swing in short loops and gt spins. Start schedules everything at once through
 * delays, gts spins gt in fixed steps, and Update keeps g1m1 on gtr every frame.
 */
using UnityEngine;
using System.Collections;

public class s26endmove : MonoBehaviour {

	GameObject g0;
	GameObject g1;
	GameObject g2;
	GameObject g3;
	GameObject gt;
	GameObject gtr;
	GameObject g1m1;
	GameObject g1m2;
	GameObject g2m1;
	GameObject g2m2;
	GameObject g3m1;
	GameObject g3m2;
	GameObject g0m1;
	GameObject g0m2;

	void Start () {
		g0 = GameObject.Find ("g0");
		g1 = GameObject.Find ("g1");
		g2 = GameObject.Find ("g2");
		g3 = GameObject.Find ("g3");
		gt = GameObject.Find ("gt");
		gtr = GameObject.Find ("gtr");
		g1m1 = GameObject.Find ("g1m1");
		g1m2 = GameObject.Find ("g1m2");
		g2m1 = GameObject.Find ("g2m1");
		g2m2 = GameObject.Find ("g2m2");
		g3m1 = GameObject.Find ("g3m1");
		g3m2 = GameObject.Find ("g3m2");
		g0m1 = GameObject.Find ("g0m1");
		g0m2 = GameObject.Find ("g0m2");

		StartCoroutine(gts());

		// Each part swings in a 0.3 s pingPong loop with no end of its own. g1m1 is not tweened;
		// Update places it instead.
		iTween.RotateTo(g1m2,iTween.Hash ("y", 70, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(g2m1,iTween.Hash ("z", -80, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(g2m2,iTween.Hash ("x", -120, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(g3m1,iTween.Hash ("y", -100, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(g3m2,iTween.Hash ("z", 0, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(g0m1,iTween.Hash ("y", -30, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		iTween.RotateTo(g0m2,iTween.Hash ("x", 0, "time", 0.3, "delay", 0f, "easeType", iTween.EaseType.easeInOutQuad, "looptype", iTween.LoopType.pingPong));
		
		// The four starts are 1.5 s apart (0.5, 2, 3.5 and 5 s for g0, g2, g3 and g1). Each turn
		// to y 180 begins 5.5 s after its own start; for g3, 3.5 + 5.5 = 9 s. With the same path,
		// duration and linear easing, all four turn at the same point of the path.
		iTween.MoveTo(g0, iTween.Hash ("path",iTweenPath.GetPath("path1"),"delay",0.5f,"time",19,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(g0, iTween.Hash ("y",180,"time",4,"delay",6f,"easeType", iTween.EaseType.easeInOutQuad));
		
		iTween.MoveTo(g2, iTween.Hash ("path",iTweenPath.GetPath("path1"),"delay",2f,"time",19,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(g2, iTween.Hash ("y",180,"time",4,"delay",7.5f,"easeType", iTween.EaseType.easeInOutQuad));
		
		iTween.MoveTo(g3, iTween.Hash ("path",iTweenPath.GetPath("path1"),"delay",3.5f,"time",19,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(g3, iTween.Hash ("y",180,"time",4,"delay",9f,"easeType", iTween.EaseType.easeInOutQuad));
		
		iTween.MoveTo(g1, iTween.Hash ("path",iTweenPath.GetPath("path1"),"delay",5f,"time",19,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(g1, iTween.Hash ("y",180,"time",4,"delay",10.5f,"easeType", iTween.EaseType.easeInOutQuad));
	}

	void Update () {
		// Set every frame, so g1m1 stays at gtr's world position as gtr moves; rotation is not
		// copied.
		g1m1.transform.position = gtr.transform.position;
	}

	IEnumerator gts(){
		yield return new WaitForSeconds(0.5f);
		int count = 0;
		// 200 steps of 20° every 0.05 s make 4000°, about 11 turns over about 10 s after the first
		// 0.5 s wait.
		while (count < 200){
			yield return new WaitForSeconds(0.05f);
			gt.transform.Rotate(new Vector3(0,20,0));
			count++;
		}
		yield return new WaitForSeconds(23);
	}
}
