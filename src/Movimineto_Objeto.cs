/*
 * Drives iTween movement and rotation of the attached GameObject from Inspector settings. Each
 * Update checks per-axis flags, and for every enabled axis it builds a Hash of iTween arguments
 * and calls MoveTo for position or RotateTo for rotation. Position and rotation are set up
 * separately, each with its own duration, ease curve, loop switch and loop type. Each enabled axis
 * is sent as its own call on every frame that its flag stays true.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Movimineto_Objeto : MonoBehaviour
{
	public Transform YoMismo;

	/// <summary>
	/// The duration passed to iTween as "time" for the MoveTo calls. It is an int, so only whole
	/// seconds can be set.
	/// </summary>
	public int TiempoDeRecorrido;

	public bool MovimientoX;

	public float DestinoX;

	public bool MovimientoY;

	public float DestinoY;

	public bool MovimientoZ;

	public float DestinoZ;

	public iTween.EaseType Curva;

	/// <summary>
	/// Loop picks which of each axis's two branches runs. When it is true, the Hash also carries
	/// "loopType" from TipoDeLoop; when it is false, that key is left out.
	/// </summary>
	public bool Loop;

	public iTween.LoopType TipoDeLoop;

	/// <summary>
	/// The duration for the RotateTo calls, kept separate from TiempoDeRecorrido.
	/// </summary>
	public int TiempoDeRotacion;

	public bool RotacionX;

	public float DestinoRotacionX;

	public bool RotacionY;

	public float DestinoRotacionY;

	public bool RotacionZ;

	public float DestinoRotacionZ;

	public iTween.EaseType CurvaRotacion;

	public bool LoopRotacion;

	public iTween.LoopType RotacionDeLoop;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The two blocks for each axis exclude each other on Loop, so at most one MoveTo per axis
		// goes out in a frame. With X and Y both enabled, two separate MoveTo calls are made, each
		// with a single coordinate key.
		if (MovimientoX && Loop)
		{
			Hash args = new Hash();
			args.Add("x", DestinoX);
			args.Add("time", TiempoDeRecorrido);
			args.Add("easeType", Curva);
			args.Add("loopType", TipoDeLoop);
			iTween.MoveTo(gameObject, args);
		}
		if (MovimientoX && Loop == false)
		{
			Hash args = new Hash();
			args.Add("x", DestinoX);
			args.Add("time", TiempoDeRecorrido);
			args.Add("easeType", Curva);
			iTween.MoveTo(gameObject, args);
		}
		if (MovimientoY && Loop)
		{
			Hash args = new Hash();
			args.Add("y", DestinoY);
			args.Add("time", TiempoDeRecorrido);
			args.Add("easeType", Curva);
			args.Add("loopType", TipoDeLoop);
			iTween.MoveTo(gameObject, args);
		}
		if (MovimientoY && Loop == false)
		{
			Hash args = new Hash();
			args.Add("y", DestinoY);
			args.Add("time", TiempoDeRecorrido);
			args.Add("easeType", Curva);
			iTween.MoveTo(gameObject, args);
		}
		if (MovimientoZ && Loop)
		{
			Hash args = new Hash();
			args.Add("z", DestinoZ);
			args.Add("time", TiempoDeRecorrido);
			args.Add("easeType", Curva);
			args.Add("loopType", TipoDeLoop);
			iTween.MoveTo(gameObject, args);
		}
		if (MovimientoZ && Loop == false)
		{
			Hash args = new Hash();
			args.Add("z", DestinoZ);
			args.Add("time", TiempoDeRecorrido);
			args.Add("easeType", Curva);
			iTween.MoveTo(gameObject, args);
		}
		// The rotation blocks mirror the movement ones but read LoopRotacion, RotacionDeLoop,
		// CurvaRotacion and TiempoDeRotacion and call RotateTo, so the x, y and z keys here are
		// angles rather than positions.
		if (RotacionX && LoopRotacion)
		{
			Hash args = new Hash();
			args.Add("x", DestinoRotacionX);
			args.Add("time", TiempoDeRotacion);
			args.Add("easeType", CurvaRotacion);
			args.Add("loopType", RotacionDeLoop);
			iTween.RotateTo(gameObject, args);
		}
		if (RotacionX && LoopRotacion == false)
		{
			Hash args = new Hash();
			args.Add("x", DestinoRotacionX);
			args.Add("time", TiempoDeRotacion);
			args.Add("easeType", CurvaRotacion);
			iTween.RotateTo(gameObject, args);
		}
		if (RotacionY && LoopRotacion)
		{
			Hash args = new Hash();
			args.Add("y", DestinoRotacionY);
			args.Add("time", TiempoDeRotacion);
			args.Add("easeType", CurvaRotacion);
			args.Add("loopType", RotacionDeLoop);
			iTween.RotateTo(gameObject, args);
		}
		if (RotacionY && LoopRotacion == false)
		{
			Hash args = new Hash();
			args.Add("y", DestinoRotacionY);
			args.Add("time", TiempoDeRotacion);
			args.Add("easeType", CurvaRotacion);
			iTween.RotateTo(gameObject, args);
		}
		if (RotacionZ && LoopRotacion)
		{
			Hash args = new Hash();
			args.Add("z", DestinoRotacionZ);
			args.Add("time", TiempoDeRotacion);
			args.Add("easeType", CurvaRotacion);
			args.Add("loopType", RotacionDeLoop);
			iTween.RotateTo(gameObject, args);
		}
		if (RotacionZ && LoopRotacion == false)
		{
			Hash args = new Hash();
			args.Add("z", DestinoRotacionZ);
			args.Add("time", TiempoDeRotacion);
			args.Add("easeType", CurvaRotacion);
			iTween.RotateTo(gameObject, args);
		}
	}

	public void Main()
	{
	}
}
