/*
 * While activado is set, ramps a shared tilt value upward each frame; once it is cleared, eases
 * the value back toward rest. Each step writes the value to PlayerControl.tiltAroundX and
 * BolaJuego.tilt.z.
 */
using System;
using UnityEngine;

[Serializable]
public class GuiArriba : MonoBehaviour
{
	public Vector2 posIzqTex;

	public GUITexture IzqTextura;

	public float valorReal;

	public float valorRealVisible;

	public bool activado;

	public GuiArriba()
	{
		valorReal = 0.1f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (activado)
		{
			// tiltAroundX takes valorReal before the 0.02 step, so it trails by one frame. For
			// example, 0.1 writes 1, then valorReal becomes 0.12. The clamp to 2 runs after tilt.z
			// is written, so tilt.z can pass 2 by one step for a frame.
			PlayerControl.tiltAroundX = valorReal * 10;
			valorReal += 0.02f;
			valorRealVisible = valorReal;
			BolaJuego.tilt.z = valorReal;
			if (!(valorReal < 2))
			{
				valorReal = 2;
			}
		}
		if (!activado)
		{
			// The release runs only while tiltAroundX is above 0.1. It lowers valorReal by 0.02
			// per frame until the written tilt drops to that threshold.
			if (!(PlayerControl.tiltAroundX <= 0.1f))
			{
				PlayerControl.tiltAroundX = valorReal * 10;
				valorReal -= 0.02f;
				valorRealVisible = valorReal;
				BolaJuego.tilt.z = valorReal;
			}
		}
	}

	public virtual void Main()
	{
	}
}
