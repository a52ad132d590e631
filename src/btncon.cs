/*
 * Hides the level's buttons, score board and pause menu at start, then shows b1 once the object
 * named move has gone far enough left and lefttimes.LT is above zero. The public methods are
 * called from the UI to switch these groups on and off. b1kill swaps b1 for b2 and levels the
 * joystick axis. b2kill hides b2 and moves redbutton. b1off stops the polling. Every method relies
 * on the fields that Start fills in, so none of them can work before Start has run.
 */
using UnityEngine;
using System.Collections;

public class btncon : MonoBehaviour {
	
	GameObject move;
	GameObject b1;
	GameObject b2;
	GameObject joystick;
	GameObject redbutton;
	GameObject chun;
	GameObject ochun;
	GameObject mann;
	GameObject scoretext2;
	GameObject menu2;
	GameObject restart;
	GameObject lobby;
	GameObject pointshop;
	/// <summary>
	/// Kept so that b1off can stop the loop started in Start.
	/// </summary>
	Coroutine buttonconRoutine;
	
	public float smooth = 10f;
	public float tiltAngle = 20f;
	
	/// <summary>
	/// GameObject.Find returns only active objects, so all of the lookups must come before the
	/// SetActive(false) calls below; after that, the hidden objects can be reached only through
	/// these fields.
	/// </summary>
	void Start(){
		move = GameObject.Find ("move");
		b1 = GameObject.Find ("b1");
		b2 = GameObject.Find ("b2");
		joystick = GameObject.Find ("joystickballaxis");
		redbutton = GameObject.Find ("redbutton");
		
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
			
			// Polls every 0.5 s instead of every frame; activating b1 again while it is already
			// shown changes nothing.
			if(move.transform.position.x <= -3.58f && lefttimes.LT > 0)
			{b1.SetActive (true);}
		}
	}
	
	////////////////////////////////////////////////버튼관련/////////////////////////////////////////////
	
	public void b1kill(){
		b1.SetActive (false);
		b2.SetActive (true);
		
		// Clears any tilt on the joystick axis when b1 is pressed.
		joystick.transform.rotation = Quaternion.Euler(0, 0, 0); 
	}
	public void b2kill(){
		b2.SetActive (false);
		// Puts redbutton at a fixed world position.
		redbutton.transform.position = new Vector3(1.74f, 3.193f,-3.457f);
	}
	
	//////////////////////////////////////////점수판컨트롤//////////////////////////////////////////////////
	
	public void scoremenu(){
		scoretext2.SetActive (true);
		chun.SetActive (true);
		ochun.SetActive (true);
		mann.SetActive (true);
	}
	
	/// <summary>
	/// Hides the same four objects that scoremenu shows.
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
    /// Undoes menuon object for object.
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
		// The null check covers a call made before Start; stopping the loop does not hide b1 if it
		// is already shown.
		if (buttonconRoutine != null)
			StopCoroutine (buttonconRoutine);
	}
	
}
