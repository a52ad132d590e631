/*
 * Places this object each frame at the position reported for joystick "joy1".
 */
using UnityEngine;

namespace UltimateJoystickExample.Spaceship{
public class joytest : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
		this.transform.position = UltimateJoystick.GetPosition ("joy1");
	}
}}
