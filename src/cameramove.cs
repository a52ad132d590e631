/*
 * Touch controls: a one-finger drag pans this object against the finger's motion, and a two-finger
 * pinch moves MainCamera along its forward axis, limited by its z position.
 */
using UnityEngine;

public class cameramove : MonoBehaviour {


	/// <summary>
	/// Finger spread from the previous two-touch frame; it starts at 0, so the first pinch frame
	/// reads as spreading.
	/// </summary>
	float initTouchDist=0;
	
	GameObject cam;
	
	public int cameraSensitivity = 60; // 카메라의 감도

	void Start ()
	{
        cam = GameObject.Find ("MainCamera");
	}
	void Update ()
	{
        if(Input.touchCount ==1 )
        {
            if(Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                // Pixel motion is divided by cameraSensitivity: a 120-pixel drag at 60 moves 2
                // units in the opposite direction.
                transform.Translate( -1f*Input.GetTouch(0).deltaPosition.x / cameraSensitivity, -1f*Input.GetTouch(0).deltaPosition.y / cameraSensitivity, 0); // 카메라 화면 이동
            }
        }
        if(Input.touchCount ==2 )
        {
			// Spreading the fingers moves the camera in by 0.2 per frame while z is -4 or lower;
			// pinching moves it out while z is -15 or higher.
			if(Vector2.Distance(Input.GetTouch (0).position, Input.GetTouch (1).position) > initTouchDist && cam.transform.position.z <= -4.0f)
			{
				cam.transform.Translate(Vector3.forward * 0.2f);
			}
			
			if(Vector2.Distance(Input.GetTouch (0).position, Input.GetTouch (1).position) < initTouchDist && cam.transform.position.z >= -15.0f)
			{
				cam.transform.Translate(Vector3.back * 0.2f);
			}
			
		    // Saved after both comparisons, so the next frame compares against this one.
		    initTouchDist = Vector2.Distance(Input.GetTouch (0).position, Input.GetTouch (1).position);
		}
	}

}
