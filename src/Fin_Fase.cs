using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Fin_Fase : MonoBehaviour
{
	public GameObject Desactiva;
	public GameObject DesactivaOtro;
	public GameObject Desactiva2;
	public GameObject DesactivaOtro2;
	public GameObject Desactiva3;
	public GameObject Desactiva4;
	public GameObject Desactiva5;
	public GameObject Activa;
	public GameObject ActivaOtro;
	public GameObject Lacamara;
	public static bool FIN;

	public void Start()
	{
	}
	
	public void Update()
	{
	}
	
	/// <summary>
	/// Lets 0.3 s of scaled time pass before freezing the game. Setting timeScale to 0 stops later
	/// scaled waits and physics until something restores it.
	/// </summary>
	public IEnumerator esperaunpoco()
	{
		yield return new WaitForSeconds(0.3f);
		Time.timeScale = 0.0f;
		yield break;
	}
}
