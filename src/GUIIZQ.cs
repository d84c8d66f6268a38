/*
 * While activado is set, ramps a shared tilt value upward each frame; once it is cleared, eases
 * the value back toward rest. Each step writes the value to PlayerControl.tiltAroundY and,
 * negated, to BolaJuego.tilt.x.
 */
using System;
using UnityEngine;

[Serializable]
public class GuiIzq : MonoBehaviour
{
	public Vector2 posIzqTex;

	public GUITexture IzqTextura;

	public float valorReal;

	public float valorRealVisible;

	public bool activado;

	public GuiIzq()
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
			// The negation means a value of 0.5 sets tilt.x to -0.5. tiltAroundY trails by one
			// step, so 0.1 writes 1 and the value then becomes 0.12. The clamp to 2 comes after
			// tilt.x is written.
			PlayerControl.tiltAroundY = valorReal * 10;
			valorReal += 0.02f;
			valorRealVisible = valorReal;
			BolaJuego.tilt.x = -valorReal;
			if (!(valorReal < 2))
			{
				valorReal = 2;
			}
		}
		if (!activado)
		{
			// The release runs only while tiltAroundY is above 0.1, stepping the value down by
			// 0.02 per frame.
			if (!(PlayerControl.tiltAroundY <= 0.1f))
			{
				PlayerControl.tiltAroundY = valorReal * 10;
				valorReal -= 0.02f;
				valorRealVisible = valorReal;
				BolaJuego.tilt.x = -valorReal;
			}
		}
	}

	public virtual void Main()
	{
	}
}
