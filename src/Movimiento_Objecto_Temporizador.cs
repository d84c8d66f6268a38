using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Starts an iTween move and/or rotation toward fixed targets once Temporizador seconds have
/// passed, looping when the matching flag is set.
/// </summary>
[Serializable]
public class Movimiento_Objecto_Temporizador : MonoBehaviour
{
	public Transform YoMismo;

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

	public float Temporizador;

	/// <summary>
	/// Update runs every frame, so a new Movimiento coroutine starts each frame and each one issues
	/// its own tweens after the delay.
	/// </summary>
	public virtual void Update()
	{
		StartCoroutine(Movimiento());
	}

	public virtual IEnumerator Movimiento()
	{
		bool flag = true;
		// Each enabled branch has its own wait, so with both move and rotation enabled the
		// rotation starts Temporizador seconds after the move, not together with it.
		if (MovimientoX == flag && Loop == flag)
		{
			yield return new WaitForSeconds(Temporizador);
			Hashtable hashtable = iTween.Hash("x", DestinoX, "time", TiempoDeRecorrido, "easeType", Curva, "loopType", TipoDeLoop, "z", DestinoZ, "y", DestinoY);
			iTween.MoveTo(gameObject, hashtable);
		}
		if (MovimientoX == flag && !Loop)
		{
			yield return new WaitForSeconds(Temporizador);
			Hashtable hashtable2 = iTween.Hash("x", DestinoX, "time", TiempoDeRecorrido, "easeType", Curva, "z", DestinoZ, "y", DestinoY);
			iTween.MoveTo(gameObject, hashtable2);
		}
		if (RotacionX == flag && LoopRotacion == flag)
		{
			// The rotation targets are absolute angles in degrees, because RotateTo is used here.
			yield return new WaitForSeconds(Temporizador);
			Hashtable hashtable3 = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "loopType", RotacionDeLoop, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, hashtable3);
		}
		if (RotacionX == flag && !LoopRotacion)
		{
			yield return new WaitForSeconds(Temporizador);
			Hashtable hashtable4 = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, hashtable4);
		}
	}
}
