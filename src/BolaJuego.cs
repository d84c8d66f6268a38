/*
 * Moves the marble. Update copies its position into shared static fields, and each fixed step
 * pushes it along the shared tilt scaled by velocidad and the step length, plus a constant
 * downward push. The statics are shared by every instance.
 */
using System;
using UnityEngine;

[Serializable]
public class BolaJuego : MonoBehaviour
{
	[NonSerialized]
	public static Vector3 tilt;

	[NonSerialized]
	public static float YomismoPOSx;

	[NonSerialized]
	public static float YomismoPOSy;

	[NonSerialized]
	public static float YomismoPOSz;

	[NonSerialized]
	public static float velocidad = 250f;

	[NonSerialized]
	public static float factorpresion = 5f;

	[NonSerialized]
	public static float downPressureFactor3 = 5f;

	public virtual void Update()
	{
		Vector3 posicion = transform.position;
		YomismoPOSx = posicion.x;
		YomismoPOSy = posicion.y;
		YomismoPOSz = posicion.z;
	}

	public virtual void FixedUpdate()
	{
		// In a fixed step, deltaTime is the fixed step: a tilt of (1, 0, 0) gives 1 × 250 × 0.02 =
		// 5 along x.
		rigidbody.AddForce(tilt * velocidad * Time.deltaTime);
		rigidbody.AddForce(Vector3.down * downPressureFactor3);
	}
}
