/*
 * Tilts the attached object toward a target rotation built from accelerometer or on-screen
 * joystick input. FixedUpdate checks the PlayerPrefs flags TILTH, TILT and DPAD in that order, and
 * each one set to 1 overwrites tiltAroundX and tiltAroundY, so DPAD wins when several are set. The
 * angles are scaled and clamped, and the object then eases toward Quaternion.Euler(tiltAroundY, 0,
 * tiltAroundX). Update publishes rotation components to static fields and shows the raw
 * acceleration values in a GUIText.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class PlayerControl : MonoBehaviour
{
	[NonSerialized]
	public static float tiltAngleX = 35f;

	[NonSerialized]
	public static float tiltAngleY = 35f;

	[NonSerialized]
	public static float LimitX = 15.5f;

	[NonSerialized]
	public static float LimitY = 15.5f;

	public float velocidad;

	[NonSerialized]
	public static float tiltAroundY;

	[NonSerialized]
	public static float tiltAroundX;

	public string chivato;

	public float DeadZone;

	public float xVal;

	public float zVal;

	public GameObject Yomismo;

	[NonSerialized]
	public static float YomismoX;

	[NonSerialized]
	public static float YomismoZ;

	public EasyJoystick MiMando;

	public GameObject textoejes;

	public float TY;

	public float TX;

	public PlayerControl()
	{
		velocidad = 2.0f;
		chivato = string.Empty;
		DeadZone = 0.15f;
	}

	public virtual void Start()
	{
		// Replaces the default of 35 with saved values. A missing key returns 0, which makes every
		// target angle 0, so the object eases toward level.
		tiltAngleY = PlayerPrefs.GetFloat("tiltAngleY");
		tiltAngleX = PlayerPrefs.GetFloat("tiltAngleX");
	}

	public virtual void Update()
	{
		// These are quaternion components, not angles in degrees.
		YomismoX = Yomismo.transform.rotation.x;
		YomismoZ = Yomismo.transform.rotation.z;
		TY = tiltAroundY;
		TX = tiltAroundX;
		float x = Input.acceleration.x;
		float y = Input.acceleration.y;
		float z = Input.acceleration.z;
		textoejes.guiText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eje X : ", x), "\nEje Y : "), y), "\nEje Z : "), z);
	}

	public virtual void FixedUpdate()
	{
		if (PlayerPrefs.GetInt("TILTH") == 1)
		{
			tiltAroundX = (0f - Input.acceleration.x) * tiltAngleX;
			// Values at or beyond ±15.5 snap to ±15. For example, acceleration.x of -0.5 with
			// tiltAngleX at 35 gives 17.5, which becomes 15.
			if (!(tiltAroundX < 15.5f))
			{
				tiltAroundX = 15f;
			}
			if (!(tiltAroundX > -15.5f))
			{
				tiltAroundX = -15f;
			}
			tiltAroundY = Input.acceleration.y * tiltAngleY;
			if (!(tiltAroundY < 15.5f))
			{
				tiltAroundY = 15f;
			}
			if (!(tiltAroundY > -15.5f))
			{
				tiltAroundY = -15f;
			}
		}
		if (PlayerPrefs.GetInt("TILT") == 1)
		{
			tiltAroundX = (0f - Input.acceleration.x) * tiltAngleX;
			if (!(tiltAroundX < 15.5f))
			{
				tiltAroundX = 15f;
			}
			if (!(tiltAroundX > -15.5f))
			{
				tiltAroundX = -15f;
			}
			// This branch reads acceleration.z instead of acceleration.y for the second angle,
			// which is its only difference from the TILTH branch.
			tiltAroundY = (0f - Input.acceleration.z) * tiltAngleY;
			if (!(tiltAroundY < 15.5f))
			{
				tiltAroundY = 15f;
			}
			if (!(tiltAroundY > -15.5f))
			{
				tiltAroundY = -15f;
			}
		}
		if (PlayerPrefs.GetInt("DPAD") == 1)
		{
			tiltAroundX = (0f - MiMando.JoystickAxis.x) * tiltAngleX;
			if (!(tiltAroundX < 15.5f))
			{
				tiltAroundX = 15f;
			}
			if (!(tiltAroundX > -15.5f))
			{
				tiltAroundX = -15f;
			}
			tiltAroundY = MiMando.JoystickAxis.y * tiltAngleY;
			if (!(tiltAroundY < 15.5f))
			{
				tiltAroundY = 15f;
			}
			if (!(tiltAroundY > -15.5f))
			{
				tiltAroundY = -15f;
			}
		}
		Quaternion rotacionDeseada = Quaternion.Euler(tiltAroundY, 0, tiltAroundX);
		// The Slerp factor, deltaTime times velocidad, covers only part of the gap on each step,
		// so the rotation eases toward the target rather than jumping to it.
		transform.rotation = Quaternion.Slerp(transform.rotation, rotacionDeseada, Time.deltaTime * velocidad);
	}

	public void Main()
	{
	}
}
