/*
 * Tweens the attached GameObject with iTween toward a full target position and rotation set in the
 * Inspector. A single MoveTo call carries x, y and z together and is gated only by MovimientoX. A
 * single RotateTo call carries all three angles and is gated only by RotacionX. Loop and
 * LoopRotacion decide whether a loopType key is added to each call.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Nuevo_Movimiento : MonoBehaviour
{
	public Transform YoMismo;

	/// <summary>
	/// This is a float, so the movement can take fractional seconds, while TiempoDeRotacion stays
	/// an int.
	/// </summary>
	public float TiempoDeRecorrido;

	public bool MovimientoX;

	public float DestinoX;

	public float DestinoY;

	public float DestinoZ;

	public iTween.EaseType Curva;

	public bool Loop;

	public iTween.LoopType TipoDeLoop;

	public int TiempoDeRotacion;

	public bool RotacionX;

	public float DestinoRotacionX;

	public float DestinoRotacionY;

	public float DestinoRotacionZ;

	public iTween.EaseType CurvaRotacion;

	public bool LoopRotacion;

	public iTween.LoopType RotacionDeLoop;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// MovimientoX switches the whole move on or off, because DestinoY and DestinoZ have no
		// flags of their own.
		if (MovimientoX && Loop)
		{
			Hash args = new Hash();
			args.Add("x", DestinoX);
			args.Add("time", TiempoDeRecorrido);
			args.Add("easeType", Curva);
			args.Add("loopType", TipoDeLoop);
			args.Add("z", DestinoZ);
			args.Add("y", DestinoY);
			iTween.MoveTo(gameObject, args);
		}
		if (MovimientoX && Loop == false)
		{
			Hash args = new Hash();
			args.Add("x", DestinoX);
			args.Add("time", TiempoDeRecorrido);
			args.Add("easeType", Curva);
			args.Add("z", DestinoZ);
			args.Add("y", DestinoY);
			iTween.MoveTo(gameObject, args);
		}
		if (RotacionX && LoopRotacion)
		{
			Hash args = new Hash();
			args.Add("x", DestinoRotacionX);
			args.Add("time", TiempoDeRotacion);
			args.Add("easeType", CurvaRotacion);
			args.Add("loopType", RotacionDeLoop);
			args.Add("y", DestinoRotacionY);
			args.Add("z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, args);
		}
		if (RotacionX && LoopRotacion == false)
		{
			Hash args = new Hash();
			args.Add("x", DestinoRotacionX);
			args.Add("time", TiempoDeRotacion);
			args.Add("easeType", CurvaRotacion);
			args.Add("y", DestinoRotacionY);
			args.Add("z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, args);
		}
	}

	public void Main()
	{
	}
}
