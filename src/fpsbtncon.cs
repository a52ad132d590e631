/*
 * Does the same UI switching as btncon, but for the crosshair scene. Start finds the buttons,
 * score board and pause menu by name and hides them. A coroutine then shows b1 once crosspoint has
 * moved left past -15.23 and lefttimes.LT is above zero. Here b1kill and b2kill only swap the two
 * buttons. Every public method depends on the fields filled in by Start.
 */
using UnityEngine;
using System.Collections;

public class fpsbtncon : MonoBehaviour{
	GameObject crosspoint;
	GameObject b1;
	GameObject b2;
	GameObject chun;
	GameObject ochun;
	GameObject mann;
	GameObject scoretext2;
	GameObject menu2;
	GameObject restart;
	GameObject lobby;
	GameObject pointshop;
	/// <summary>
	/// Kept so that b1off can stop the polling loop.
	/// </summary>
	Coroutine buttonconRoutine;

	/// <summary>
	/// Every Find has to come before the SetActive(false) calls, because GameObject.Find cannot see
	/// inactive objects.
	/// </summary>
	void Start(){
		crosspoint = GameObject.Find ("crosspoint");
		b1 = GameObject.Find ("b1");
		b2 = GameObject.Find ("b2");


		chun = GameObject.Find ("chun");
		ochun = GameObject.Find ("ochun");
		mann = GameObject.Find ("mann");

		scoretext2 = GameObject.Find ("scoretext2");
		
		menu2 = GameObject.Find ("menu2");
		restart = GameObject.Find ("restart");
		lobby = GameObject.Find ("lobby");
		pointshop = GameObject.Find ("pointshop");

		
		b1.SetActive (false);
		b2.SetActive (false);

		
		chun.SetActive (false);
		ochun.SetActive (false);
		mann.SetActive (false);
		
		scoretext2.SetActive (false);
		
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
		
		menu2.SetActive (false);
		
		buttonconRoutine = StartCoroutine (buttoncon());
	}
	
	IEnumerator buttoncon(){ //b1버튼 OnOff 컨트롤
		int count;
		count = 0;
		while (count < 10000) {
			
			yield return new WaitForSeconds(0.5f);
			
			// Checked every 0.5 s; showing b1 again while it is already active has no effect.
			if(crosspoint.transform.position.x <= -15.23f && lefttimes.LT > 0)
			{b1.SetActive (true);}
		}
	}
	
	////////////////////////////////////////////////버튼관련/////////////////////////////////////////////
	
	public void b1kill(){
		b1.SetActive (false);
		// b2 appears only once b1 has been used.
		b2.SetActive (true);
	}
	public void b2kill(){
		b2.SetActive (false);
	}
	
	//////////////////////////////////////////점수판컨트롤//////////////////////////////////////////////////
	
	public void scoremenu(){
		scoretext2.SetActive (true);
		chun.SetActive (true);
		ochun.SetActive (true);
		mann.SetActive (true);
	}
	
	/// <summary>
	/// Mirrors scoremenu.
	/// </summary>
	public void scoremenuoff(){
		chun.SetActive (false);
		ochun.SetActive (false);
		mann.SetActive (false);
		scoretext2.SetActive (false);
	}
	
	//////////////////////////////////////////일시정지메뉴//////////////////////////////////////////////////
	
	public void menuon(){
		menu2.SetActive (true);
		restart.SetActive (true);
		lobby.SetActive (true);
		pointshop.SetActive (true);
	}
	
	/// <summary>
	/// Mirrors menuon.
	/// </summary>
	public void menuoff(){
		menu2.SetActive (false);
		restart.SetActive (false);
		lobby.SetActive (false);
		pointshop.SetActive (false);
	}
	
	public void lobbymenuon(){
		pointshop.SetActive (true);
	}
	
	//////////////////////////////////////////초기버튼값으로 초기화//////////////////////////////////////////////////
	
	public void lobbymenuoff(){
		pointshop.SetActive (false);
	}
	
	public void b1off()
	{
		// Guards against a call made before Start; an already shown b1 stays visible.
		if (buttonconRoutine != null)
			StopCoroutine (buttonconRoutine);
	}
}
