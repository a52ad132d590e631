// Stand-in for the Ultimate Joystick plug-in, which no registry serves: an input device whose
// stick positions the host sets.
using System.Collections.Generic;
using UnityEngine;

public class UltimateJoystick
{
	static readonly Dictionary<string, Vector2> positions = new Dictionary<string, Vector2>();

	public static Vector2 GetPosition(string joystickName) =>
		positions.TryGetValue(joystickName, out Vector2 p) ? p : new Vector2(0, 0);

	// The host's side: the stick of that name now reads this position.
	public static void SetPosition(string joystickName, Vector2 position) => positions[joystickName] = position;
}
