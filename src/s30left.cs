/*
 * While a UI press on this object is held, slides the object named crosspoint left at 25 units per
 * second, and releasing the press stops it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class s30left : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	bool InPress;
	bool btnup;

	GameObject crosspoint;

	void Start(){
		crosspoint = GameObject.Find ("crosspoint");
	}

	public void Update() {

		if (InPress == true) {
			// The limit is checked before each step, so x can end up below -40 by one frame's
			// movement.
			if (crosspoint.transform.position.x >= -40) {
				crosspoint.transform.Translate(Vector3.left * 25  * Time .deltaTime);
			}
		}
	}

	//눌렀을때
	public void OnPointerDown(PointerEventData eventData) {
		InPress = true;
	}

	//눌렀다 땠을때
	public void OnPointerUp(PointerEventData eventData) {
		InPress = false;
		btnup = true;
	}
}
