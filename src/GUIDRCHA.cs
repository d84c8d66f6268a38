/*
 * While activado is set, ramps a shared tilt value downward each frame; once it is cleared, eases
 * the value back toward rest. Each step writes the value to PlayerControl.tiltAroundY and,
 * negated, to BolaJuego.tilt.x.
 */
using System;
using UnityEngine;

[Serializable]
public class GuiDrcha : MonoBehaviour
{
	public Vector2 posIzqTex;

	public GUITexture IzqTextura;

	public float valorRealdrcha;

	public float valorRealVisible;

	public bool activado;

	public GuiDrcha()
	{
		valorRealdrcha = -0.1f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (activado)
		{
			// The negation means a value of -0.5 sets tilt.x to 0.5. tiltAroundY takes the value
			// before the 0.02 step, so -0.1 writes -1 and the value then becomes -0.12. The clamp
			// to -2 comes after tilt.x is written.
			PlayerControl.tiltAroundY = valorRealdrcha * 10;
			valorRealdrcha -= 0.02f;
			valorRealVisible = valorRealdrcha;
			BolaJuego.tilt.x = -valorRealdrcha;
			if (!(valorRealdrcha > -2))
			{
				valorRealdrcha = -2;
			}
		}
		if (!activado)
		{
			// The release runs only while tiltAroundY is below -0.1, stepping the value up by 0.02
			// per frame.
			if (!(PlayerControl.tiltAroundY >= -0.1f))
			{
				PlayerControl.tiltAroundY = valorRealdrcha * 10;
				valorRealdrcha += 0.02f;
				valorRealVisible = valorRealdrcha;
				BolaJuego.tilt.x = -valorRealdrcha;
			}
		}
	}

	public virtual void Main()
	{
	}
}
