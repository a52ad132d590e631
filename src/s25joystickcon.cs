/*
 * While the pointer is held on this UI element, moves crosspoint right at 6 units per second,
 * scaled by frame time, stopping once its x reaches 15.25; releasing stops it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class s25joystickcon : MonoBehaviour,IPointerDownHandler,IPointerUpHandler {
	
	private bool InPress = false;
	private bool btnup = false;
	private GameObject crosspoint;
	public float smooth = 10.0F;
	public float tiltAngle = 20.0F;
	
	void Start () {
		crosspoint = GameObject.Find ("crosspoint");
	}
	
	public void Update () {
		if(InPress == true){
			if(crosspoint.transform.position.x < 15.25) {
				crosspoint.transform.Translate(Vector3.right * 6.0f * Time.deltaTime);
				
			}
			
		}
		
	}
	
	public void OnPointerDown(PointerEventData eventData){
		
		InPress = true;
		
	}
	
	public void OnPointerUp(PointerEventData eventData){
		
		InPress = false;
		btnup = true;
	}
	
}
