// Stand-in for the EasyJoystick plug-in: the on-screen touch pad component, reduced to the axis the scripts read.
using UnityEngine;

public class EasyJoystick : MonoBehaviour
{
	/// <summary>The pad's deflection, each axis in -1..1. Nothing here reads a touch: the host sets it as the finger would.</summary>
	public Vector2 JoystickAxis;
}
