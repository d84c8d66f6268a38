/*
 * Moves and/or rotates this GameObject once with iTween, after a delay. Start launches a single
 * coroutine that waits Temporizador seconds and then issues at most one MoveTo and at most one
 * RotateTo. The Loop flags only decide whether a loopType entry is added to each argument table.
 * With neither tween enabled, the coroutine ends without waiting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Movimiento_Objecto_Temporizador : MonoBehaviour
{
	public Transform YoMismo;

	public float TiempoDeRecorrido;

	/// <summary>
	/// Enables the whole move, including the y and z targets, not only x.
	/// </summary>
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

	/// <summary>
	/// Delay in seconds, counted from Start, before the first tween is issued. For example, 2 with
	/// both tweens enabled starts the move and the rotation together at 2 s.
	/// </summary>
	public float Temporizador;

	/// <summary>
	/// Starts the Movimiento coroutine once, which issues the tweens after the delay.
	/// </summary>
	public virtual void Start()
	{
		StartCoroutine(Movimiento());
	}

	/// <summary>
	/// Each pair of branches tests a flag and its negation, so at most one move and one rotation
	/// are issued and the delay is waited at most once.
	/// </summary>
	public virtual IEnumerator Movimiento()
	{
		// With both move and rotation enabled, the rotation starts together with the move.
		if (MovimientoX && Loop)
		{
			yield return new WaitForSeconds(Temporizador);
			Hashtable argumentosMovimiento = iTween.Hash("x", DestinoX, "time", TiempoDeRecorrido, "easeType", Curva, "loopType", TipoDeLoop, "z", DestinoZ, "y", DestinoY);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		if (MovimientoX && !Loop)
		{
			yield return new WaitForSeconds(Temporizador);
			Hashtable argumentosMovimiento = iTween.Hash("x", DestinoX, "time", TiempoDeRecorrido, "easeType", Curva, "z", DestinoZ, "y", DestinoY);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		if (RotacionX && LoopRotacion)
		{
			if (!MovimientoX) yield return new WaitForSeconds(Temporizador);
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "loopType", RotacionDeLoop, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
		if (RotacionX && !LoopRotacion)
		{
			if (!MovimientoX) yield return new WaitForSeconds(Temporizador);
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
	}
}
