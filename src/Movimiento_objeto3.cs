/*
 * Tweens this GameObject toward the configured position and rotation with iTween from Update.
 * Meanwhile, a coroutine started in Start waits 1.2 seconds and then, when ApagarScript is set,
 * destroys ObjetoMatar and instantiates a prefab loaded from Resources by the path in
 * ObjetoLLamar. The tween settings and the timed swap share no state and run independently.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Movimiento_objeto3 : MonoBehaviour
{
	public Transform YoMismo;

	public int TiempoDeRecorrido;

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

	public GameObject ObjetoMatar;

	/// <summary>
	/// Resources path of the prefab to spawn. Resources.Load returns null when no GameObject is
	/// found there, and Instantiate then throws.
	/// </summary>
	public string ObjetoLLamar;

	public GameObject ObjetoActivar;

	public bool ApagarScript;

	public string NombreScript;

	/// <summary>
	/// Sets the default that new instances get. Unity's serialized Inspector values replace it
	/// after construction, so a saved false still disables the swap.
	/// </summary>
	public Movimiento_objeto3()
	{
		ApagarScript = true;
	}

	public virtual void Start()
	{
		StartCoroutine(esperaunpoco());
	}

	/// <summary>
	/// This runs every frame, so the tweens are issued again each frame.
	/// </summary>
	public virtual void Update()
	{
		if (MovimientoX && Loop)
		{
			Hashtable argumentosMovimiento = iTween.Hash("x", DestinoX, "time", TiempoDeRecorrido, "easeType", Curva, "loopType", TipoDeLoop, "z", DestinoZ, "y", DestinoY);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		if (MovimientoX && !Loop)
		{
			Hashtable argumentosMovimiento = iTween.Hash("x", DestinoX, "time", TiempoDeRecorrido, "easeType", Curva, "z", DestinoZ, "y", DestinoY);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		if (RotacionX && LoopRotacion)
		{
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "loopType", RotacionDeLoop, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
		if (RotacionX && !LoopRotacion)
		{
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
	}

	/// <summary>
	/// Started once from Start, so ObjetoMatar is destroyed and one prefab is spawned.
	/// </summary>
	public virtual IEnumerator esperaunpoco()
	{
		// Fixed delay counted from Start; it is not tied to TiempoDeRecorrido.
		yield return new WaitForSeconds(1.2f);
		if (ApagarScript)
		{
			Destroy(ObjetoMatar);
			GameObject Activa = Instantiate(Resources.Load(ObjetoLLamar, typeof(GameObject))) as GameObject;
		}
	}
}
