/*
 * Pushes its rigidbody by BolaJuego's shared tilt, but with its own static speed and downward
 * push.
 */
using System;
using UnityEngine;

[Serializable]
public class BolaJuego_Papel : MonoBehaviour
{
	[NonSerialized]
	public static float velocidad = 250f;

	[NonSerialized]
	public static float factorpresion = 5f;

	[NonSerialized]
	public static float downPressureFactor3 = 5f;

	public virtual void FixedUpdate()
	{
		rigidbody.AddForce(BolaJuego.tilt * velocidad * Time.deltaTime);
		rigidbody.AddForce(Vector3.down * downPressureFactor3);
	}
}
