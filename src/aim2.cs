/*
 * While this UI element is held down, moves crosspoint up at 25 units per second until its y
 * reaches 70.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class aim2 : MonoBehaviour , IPointerDownHandler , IPointerUpHandler
{
	bool btnup;
	bool signal;
	/// <summary>
	/// A value of 1 means pressed; pointer up sets 3, and Update moves crosspoint only on 1.
	/// </summary>
	int InPress;
	GameObject crosspoint;
	
	float y;
	float z;
	
	void Start()
	{
		crosspoint = GameObject.Find ("crosspoint");
	}
	
	void Update()
	{
		if(InPress == 1 )
		{
			// Tested before the step, so y can pass 70 by one frame's movement.
			if(crosspoint.transform.position.y < 70f)
			{
			crosspoint.transform.Translate (Vector3.up * 25f * Time.deltaTime);
			}
		}
	}
	public void OnPointerDown (PointerEventData eventData) 
	{
	    InPress = 1;
	}
	
	public void OnPointerUp(PointerEventData eventData)
    {
		InPress = 3;
		btnup = true;
	}
}
