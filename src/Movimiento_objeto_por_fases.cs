/*
 * Plays up to three timed phases of iTween moves and rotations on this GameObject, then optionally
 * destroys one object and spawns a Resources prefab. Start runs phase A directly and starts the
 * other phases and the two end actions as coroutines in the same frame, so every delay is measured
 * from Start rather than chained. Phase B waits the phase A move time, phase C waits A plus B, and
 * the end actions wait A plus B plus C; rotation times never enter these delays. For example, move
 * times 2, 3 and 1 start B at 2 s, C at 5 s and the end actions at 6 s.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Movimiento_objeto_por_fases : MonoBehaviour
{
	public Transform YoMismo;

	/// <summary>
	/// Besides being phase A's move duration, this value is the start delay of phase B and part of
	/// the delays of phase C, mata and invoca, so changing it shifts every later step.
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

	/// <summary>
	/// Gates phase B; the fields below mirror phase A's with a B suffix.
	/// </summary>
	public bool SegundaParte;

	public float TiempoDeRecorridoB;

	public bool MovimientoXB;

	public float DestinoXB;

	public float DestinoYB;

	public float DestinoZB;

	public iTween.EaseType CurvaB;

	public bool LoopB;

	public iTween.LoopType TipoDeLoopB;

	public int TiempoDeRotacionB;

	public bool RotacionXB;

	public float DestinoRotacionXB;

	public float DestinoRotacionYB;

	public float DestinoRotacionZB;

	public iTween.EaseType CurvaRotacionB;

	public bool LoopRotacionB;

	public iTween.LoopType RotacionDeLoopB;

	/// <summary>
	/// Gates phase C; its fields mirror phase A's with a C suffix.
	/// </summary>
	public bool TerceraParte;

	public float TiempoDeRecorridoC;

	public bool MovimientoXC;

	public float DestinoXC;

	public float DestinoYC;

	public float DestinoZC;

	public iTween.EaseType CurvaC;

	public bool LoopC;

	public iTween.LoopType TipoDeLoopC;

	public int TiempoDeRotacionC;

	public bool RotacionXC;

	public float DestinoRotacionXC;

	public float DestinoRotacionYC;

	public float DestinoRotacionZC;

	public iTween.EaseType CurvaRotacionC;

	public bool LoopRotacionC;

	public iTween.LoopType RotacionDeLoopC;

	public GameObject Agarrador;

	public bool MatarObjeto;

	public GameObject ObjetoAMatar;

	public bool LLamarObjeto;

	public string InvocarObjeto;

	private GameObject objeto;

	public virtual void Start()
	{
		// Phase A is a plain call, so its tweens are issued in this frame with no delay.
		Parte1();
		if (SegundaParte)
		{
			StartCoroutine(Parte2());
		}
		if (TerceraParte)
		{
			StartCoroutine(Parte3());
		}
		if (MatarObjeto)
		{
			StartCoroutine(mata());
		}
		if (LLamarObjeto)
		{
			StartCoroutine(invoca());
		}
	}

	public virtual void Parte1()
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

	public virtual IEnumerator Parte2()
	{
		// With both move and rotation enabled, the rotation starts together with the move.
		if (MovimientoXB && LoopB)
		{
			yield return new WaitForSeconds(TiempoDeRecorrido);
			Hashtable argumentosMovimiento = iTween.Hash("x", DestinoXB, "time", TiempoDeRecorridoB, "easeType", CurvaB, "loopType", TipoDeLoopB, "z", DestinoZB, "y", DestinoYB);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		if (MovimientoXB && !LoopB)
		{
			yield return new WaitForSeconds(TiempoDeRecorrido);
			Hashtable argumentosMovimiento = iTween.Hash("x", DestinoXB, "time", TiempoDeRecorridoB, "easeType", CurvaB, "z", DestinoZB, "y", DestinoYB);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		if (RotacionXB && LoopRotacionB)
		{
			if (!MovimientoXB) yield return new WaitForSeconds(TiempoDeRecorrido);
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionXB, "time", TiempoDeRotacionB, "easeType", CurvaRotacionB, "loopType", RotacionDeLoopB, "y", DestinoRotacionYB, "z", DestinoRotacionZB);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
		if (RotacionXB && !LoopRotacionB)
		{
			if (!MovimientoXB) yield return new WaitForSeconds(TiempoDeRecorrido);
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionXB, "time", TiempoDeRotacionB, "easeType", CurvaRotacionB, "y", DestinoRotacionYB, "z", DestinoRotacionZB);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
	}

	public virtual IEnumerator Parte3()
	{
		// Phase C begins once A's and B's move times have both elapsed from Start, for example 2 +
		// 3 = 5 s. As in Parte2, a rotation waits only when no move was issued.
		float recorrido3 = TiempoDeRecorrido + TiempoDeRecorridoB;
		if (MovimientoXC && LoopC)
		{
			yield return new WaitForSeconds(recorrido3);
			Hashtable argumentosMovimiento = iTween.Hash("x", DestinoXC, "time", TiempoDeRecorridoC, "easeType", CurvaC, "loopType", TipoDeLoopC, "z", DestinoZC, "y", DestinoYC);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		if (MovimientoXC && !LoopC)
		{
			yield return new WaitForSeconds(recorrido3);
			Hashtable argumentosMovimiento = iTween.Hash("x", DestinoXC, "time", TiempoDeRecorridoC, "easeType", CurvaC, "z", DestinoZC, "y", DestinoYC);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		if (RotacionXC && LoopRotacionC)
		{
			if (!MovimientoXC) yield return new WaitForSeconds(recorrido3);
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionXC, "time", TiempoDeRotacionC, "easeType", CurvaRotacionC, "loopType", RotacionDeLoopC, "y", DestinoRotacionYC, "z", DestinoRotacionZC);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
		if (RotacionXC && !LoopRotacionC)
		{
			if (!MovimientoXC) yield return new WaitForSeconds(recorrido3);
			Hashtable argumentosRotacion = iTween.Hash("x", DestinoRotacionXC, "time", TiempoDeRotacionC, "easeType", CurvaRotacionC, "y", DestinoRotacionYC, "z", DestinoRotacionZC);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
	}

	public virtual IEnumerator mata()
	{
		// The sum includes the B and C move times even when SegundaParte or TerceraParte is off,
		// so those fields still push this step back.
		float recorridomata = TiempoDeRecorrido + TiempoDeRecorridoB + TiempoDeRecorridoC;
		if (MatarObjeto)
		{
			yield return new WaitForSeconds(recorridomata);
			// The static flag is cleared right away, while the object itself is removed 0.5 s
			// later, at 6.5 s in the example above.
			RuedaDentadaFantasma.Tocando = false;
			Destroy(ObjetoAMatar, 0.5f);
		}
	}

	public virtual IEnumerator invoca()
	{
		// Uses the same total as mata, so the prefab appears at the same time the destroy is
		// scheduled.
		float recorridomata = TiempoDeRecorrido + TiempoDeRecorridoB + TiempoDeRecorridoC;
		if (LLamarObjeto)
		{
			yield return new WaitForSeconds(recorridomata);
			// The new instance is kept in objeto and placed by Instantiate at the prefab's own
			// position and rotation.
			objeto = Instantiate(Resources.Load(InvocarObjeto, typeof(GameObject))) as GameObject;
		}
	}
}
