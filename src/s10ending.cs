/*
 * Runs the ending shot on fixed delays. The camera moves from 0.5s to 6.5s and turns from 0.5s to
 * 5.5s. Then man turns to y 90, and man2 to y 270, both from 6s to 9s. man2 turns again to y 180
 * from 12s to 15s.
 */
using UnityEngine;

public class s10ending : MonoBehaviour
{
	GameObject cam,man,man2;
	Animator anim;

	Vector3 op = new Vector3(26.3f, 16.8f, -88.5f);
	Vector3 op2 = new Vector3(21.0f, -46.0f, -3f);

	void Start()
	{
		cam = GameObject.Find("MainCamera");
		man = GameObject.Find("shb");
		man2 = GameObject.Find("shb2");
		anim = man2.GetComponent<Animator>();

		 iTween.MoveTo(cam,
				iTween.Hash("position", op, "time", 6.0f, "delay", 0.5f, "easeType", iTween.EaseType.easeInOutCirc));

		iTween.RotateTo(cam, 
			iTween.Hash("rotation", op2,
				"time", 5.0f,
				"delay", 0.5f,
				"easeType", iTween.EaseType.linear)
		);

		iTween.RotateTo(man2, 
			iTween.Hash("y", 270f,
				"time", 3.0f,
				"delay", 6f,
				"easeType", iTween.EaseType.linear)
		);

        
       iTween.RotateTo(man2, 
			iTween.Hash("y", 180f,
				"time", 3.0f,
				"delay", 12f,
				"easeType", iTween.EaseType.linear)
		);
		        
       iTween.RotateTo(man, 
			iTween.Hash("y", 90f,
				"time", 3.0f,
				"delay", 6f,
				"easeType", iTween.EaseType.linear)
		);
		
		// Starts Head_Left at once from its beginning, with layer -1 picking the layer by state.
		anim.Play("Head_Left",-1, 0f);
       
	}
}
