/*
 * Slides the found car to x 20 over 2s, easing out, after 0.4s.
 */
using UnityEngine;

public class s10carmove : MonoBehaviour
{
   	GameObject car;

	void Start()
	{
		car = GameObject.Find("Vehicle_Car_color01");

		iTween.MoveTo(car,
			iTween.Hash ("x", 20f, "time", 2f, "delay", 0.4f,"easeType", iTween.EaseType.easeOutQuad));	
	}
}
