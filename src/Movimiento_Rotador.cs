/*
 * Rotates this GameObject once with iTween.RotateAdd as soon as the component starts, with no
 * delay. RotateAdd takes the three Destino values as angles to add to the current rotation rather
 * than as a target. LoopRotacion only decides whether RotacionDeLoop is passed.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Movimiento_Rotador : MonoBehaviour
{
	public Transform YoMismo;

	public int TiempoDeRotacion;

	/// <summary>
	/// Gates the rotation on all three axes.
	/// </summary>
	public bool RotacionX;

	public float DestinoRotacionX;

	public float DestinoRotacionY;

	public float DestinoRotacionZ;

	public iTween.EaseType CurvaRotacion;

	public bool LoopRotacion;

	public iTween.LoopType RotacionDeLoop;

	public virtual void Update()
	{
	}

	public virtual void Start()
	{
		if (RotacionX && LoopRotacion)
		{
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "loopType", RotacionDeLoop, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateAdd(gameObject, argumentosRotacion);
		}
		if (RotacionX && !LoopRotacion)
		{
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateAdd(gameObject, argumentosRotacion);
		}
	}
}
