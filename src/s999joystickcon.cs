/*
 * While a UI pointer is held on this object, each frame eases the "joystickballaxis" object toward
 * a fixed rotation and slides "move" right until its x passes 11.5; the pointer handlers set the
 * flag Update reads.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class s999joystickcon : MonoBehaviour,IPointerDownHandler,IPointerUpHandler {
	private bool InPress, btnup;
	private GameObject move;
	public float smooth=10.0f;
	public float tiltAngle = 20.0f;
	private GameObject joystick;

	// Use this for initialization
	void Start () {
		this.move = GameObject.Find("move");
		joystick = GameObject.Find ("joystickballaxis");


	}
	
	// Update is called once per frame
	public void Update () {
		// Smoothly tilts a transform towards a target rotation.
		if (InPress) {
			


			Quaternion target = Quaternion.Euler (0, -175.0f, 0);

			// Factor is deltaTime*smooth: at 60 fps with smooth 10, about 0.17 of the remaining
			// angle per frame.
			joystick.transform.rotation = Quaternion.Slerp (joystick.transform.rotation, target, Time.deltaTime * smooth);
		}



		if (InPress)
		{

			// Checked before moving, so x can overshoot 11.5 by one frame's step.
			if(this.move.transform.position.x<11.5f)
			{
				this.move.transform.Translate(Vector3.right * Time.deltaTime *2.0f);

			}


		}
	}
	public void OnPointerDown (PointerEventData eventData)
	{
		InPress = true;


	}
	public void OnPointerUp (PointerEventData eventData )
	{
		// Release halts both motions; nothing rotates the ball back.
		InPress = false;
		btnup = true;

	}

}
