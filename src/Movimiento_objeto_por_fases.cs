using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Runs up to three move/rotate phases that are scheduled from summed durations, then optionally
/// destroys an object and spawns a Resources prefab.
/// </summary>
[Serializable]
public class Movimiento_objeto_por_fases : MonoBehaviour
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

	/// <summary>
	/// Every coroutine is started here in the same frame, so each phase runs on its own timer
	/// measured from Start rather than waiting for the previous phase to finish.
	/// </summary>
	public virtual void Start()
	{
		bool flag = true;
		Parte1();
		if (SegundaParte == flag)
		{
			StartCoroutine(Parte2());
		}
		if (TerceraParte == flag)
		{
			StartCoroutine(Parte3());
		}
		if (MatarObjeto == flag)
		{
			StartCoroutine(mata());
		}
		if (LLamarObjeto == flag)
		{
			StartCoroutine(invoca());
		}
	}

	public virtual void Parte1()
	{
		bool flag = true;
		if (MovimientoX == flag && Loop == flag)
		{
			Hashtable hashtable = iTween.Hash("x", DestinoX, "time", TiempoDeRecorrido, "easeType", Curva, "loopType", TipoDeLoop, "z", DestinoZ, "y", DestinoY);
			iTween.MoveTo(gameObject, hashtable);
		}
		if (MovimientoX == flag && !Loop)
		{
			Hashtable hashtable2 = iTween.Hash("x", DestinoX, "time", TiempoDeRecorrido, "easeType", Curva, "z", DestinoZ, "y", DestinoY);
			iTween.MoveTo(gameObject, hashtable2);
		}
		if (RotacionX == flag && LoopRotacion == flag)
		{
			Hashtable hashtable3 = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "loopType", RotacionDeLoop, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, hashtable3);
		}
		if (RotacionX == flag && !LoopRotacion)
		{
			Hashtable hashtable4 = iTween.Hash("x", DestinoRotacionX, "time", TiempoDeRotacion, "easeType", CurvaRotacion, "y", DestinoRotacionY, "z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, hashtable4);
		}
	}

	/// <summary>
	/// Phase B waits TiempoDeRecorrido, which is phase A's move time. Phase A's rotation time is
	/// not counted, so a longer phase A rotation overlaps phase B.
	/// </summary>
	public virtual IEnumerator Parte2()
	{
		bool flag = true;
		// With both move and rotation enabled, the rotation starts together with the move.
		if (MovimientoXB == flag && LoopB == flag)
		{
			yield return new WaitForSeconds(TiempoDeRecorrido);
			Hashtable hashtable = iTween.Hash("x", DestinoXB, "time", TiempoDeRecorridoB, "easeType", CurvaB, "loopType", TipoDeLoopB, "z", DestinoZB, "y", DestinoYB);
			iTween.MoveTo(gameObject, hashtable);
		}
		if (MovimientoXB == flag && !LoopB)
		{
			yield return new WaitForSeconds(TiempoDeRecorrido);
			Hashtable hashtable2 = iTween.Hash("x", DestinoXB, "time", TiempoDeRecorridoB, "easeType", CurvaB, "z", DestinoZB, "y", DestinoYB);
			iTween.MoveTo(gameObject, hashtable2);
		}
		if (RotacionXB == flag && LoopRotacionB == flag)
		{
			if (!MovimientoXB) yield return new WaitForSeconds(TiempoDeRecorrido);
			Hashtable hashtable3 = iTween.Hash("x", DestinoRotacionXB, "time", TiempoDeRotacionB, "easeType", CurvaRotacionB, "loopType", RotacionDeLoopB, "y", DestinoRotacionYB, "z", DestinoRotacionZB);
			iTween.RotateTo(gameObject, hashtable3);
		}
		if (RotacionXB == flag && !LoopRotacionB)
		{
			if (!MovimientoXB) yield return new WaitForSeconds(TiempoDeRecorrido);
			Hashtable hashtable4 = iTween.Hash("x", DestinoRotacionXB, "time", TiempoDeRotacionB, "easeType", CurvaRotacionB, "y", DestinoRotacionYB, "z", DestinoRotacionZB);
			iTween.RotateTo(gameObject, hashtable4);
		}
	}

	/// <summary>
	/// Phase C starts after A's and B's move times combined, for example 2 + 3 = 5 seconds after
	/// Start.
	/// </summary>
	public virtual IEnumerator Parte3()
	{
		bool flag = true;
		float recorrido3 = default(float);
		recorrido3 = TiempoDeRecorrido + TiempoDeRecorridoB;
		if (MovimientoXC == flag && LoopC == flag)
		{
			yield return new WaitForSeconds(recorrido3);
			Hashtable hashtable = iTween.Hash("x", DestinoXC, "time", TiempoDeRecorridoC, "easeType", CurvaC, "loopType", TipoDeLoopC, "z", DestinoZC, "y", DestinoYC);
			iTween.MoveTo(gameObject, hashtable);
		}
		if (MovimientoXC == flag && !LoopC)
		{
			yield return new WaitForSeconds(recorrido3);
			Hashtable hashtable2 = iTween.Hash("x", DestinoXC, "time", TiempoDeRecorridoC, "easeType", CurvaC, "z", DestinoZC, "y", DestinoYC);
			iTween.MoveTo(gameObject, hashtable2);
		}
		if (RotacionXC == flag && LoopRotacionC == flag)
		{
			if (!MovimientoXC) yield return new WaitForSeconds(recorrido3);
			Hashtable hashtable3 = iTween.Hash("x", DestinoRotacionXC, "time", TiempoDeRotacionC, "easeType", CurvaRotacionC, "loopType", RotacionDeLoopC, "y", DestinoRotacionYC, "z", DestinoRotacionZC);
			iTween.RotateTo(gameObject, hashtable3);
		}
		if (RotacionXC == flag && !LoopRotacionC)
		{
			if (!MovimientoXC) yield return new WaitForSeconds(recorrido3);
			Hashtable hashtable4 = iTween.Hash("x", DestinoRotacionXC, "time", TiempoDeRotacionC, "easeType", CurvaRotacionC, "y", DestinoRotacionYC, "z", DestinoRotacionZC);
			iTween.RotateTo(gameObject, hashtable4);
		}
	}

	/// <summary>
	/// After A+B+C move times, for example 2 + 3 + 1.5 = 6.5 seconds, this clears
	/// RuedaDentadaFantasma.Tocando and destroys ObjetoAMatar 0.5 s later, at 7 seconds.
	/// </summary>
	public virtual IEnumerator mata()
	{
		bool flag = true;
		float recorridomata = default(float);
		float recorridomataX = default(float);
		recorridomata = TiempoDeRecorrido + TiempoDeRecorridoB + TiempoDeRecorridoC;
		// recorridomataX is computed here but never read.
		recorridomataX = recorridomata + 0.2f;
		if (MatarObjeto == flag)
		{
			// If a phase loops, its tween is still running at this point, because the delay counts
			// only one pass of each phase.
			yield return new WaitForSeconds(recorridomata);
			RuedaDentadaFantasma.Tocando = false;
			Destroy(ObjetoAMatar, 0.5f);
		}
	}

	/// <summary>
	/// Spawns the prefab at the same moment mata fires, so it appears 0.5 s before ObjetoAMatar is
	/// removed.
	/// </summary>
	public virtual IEnumerator invoca()
	{
		bool flag = true;
		float recorridomata = default(float);
		float recorridomataX = default(float);
		recorridomata = TiempoDeRecorrido + TiempoDeRecorridoB + TiempoDeRecorridoC;
		recorridomataX = recorridomata + 0.2f;
		if (LLamarObjeto == flag)
		{
			yield return new WaitForSeconds(recorridomata);
			// Only the most recent instance is kept in objeto, and it stays null if InvocarObjeto
			// names no GameObject under Resources.
			objeto = Instantiate(Resources.Load(InvocarObjeto, typeof(GameObject))) as GameObject;
		}
	}
}
