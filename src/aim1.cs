/*
 * While this UI element is held down, moves the object named crosspoint right at 25 units per
 * second until its x reaches 100.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class aim1 : MonoBehaviour , IPointerDownHandler , IPointerUpHandler {
	
	/// <summary>
	/// Set on pointer down and cleared on pointer up; Update reads it every frame.
	/// </summary>
	bool InPress;
	bool btnup;
	
	GameObject crosspoint;
	
	void Start(){
		crosspoint = GameObject.Find ("crosspoint");
		

	}
	
	public void Update(){

		if(InPress == true)
		{
			// The check runs before the step, so x can pass 100 by up to one frame's movement.
			if(crosspoint.transform.position.x < 100f)
			{
			crosspoint.transform.Translate (Vector3.right * 25f * Time.deltaTime);	
			}
		}
		
	}
	
	public void OnPointerDown (PointerEventData eventData) {
		
		InPress = true;
		
	}

	public void OnPointerUp(PointerEventData eventData){ //버튼에서 손을 떼면 호출되는 함수

		InPress = false;
		btnup = true;
		

	}
}
