/*
 * When an object tagged Bolajuego enters this trigger, sets the static FIN flag, hides seven
 * objects, shows two, and 0.3 seconds later freezes the game by setting the time scale to 0.
 */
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
		// FIN is static, so it keeps its value across scene loads, and Start clears it for the new
		// level.
		FIN = false;
	}
	
	public void Update()
	{
	}
	
	public void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Bolajuego")
		{
			FIN = true;
			Desactiva.SetActive(false);
			DesactivaOtro.SetActive(false);
			Desactiva2.SetActive(false);
			DesactivaOtro2.SetActive(false);
			Desactiva3.SetActive(false);
			Desactiva4.SetActive(false);
			Desactiva5.SetActive(false);
			Activa.SetActive(true);
			ActivaOtro.SetActive(true);
			StartCoroutine(esperaunpoco());
		}
	}
	
	public IEnumerator esperaunpoco()
	{
		// The wait runs in scaled time, so it elapses before the freeze takes effect.
		yield return new WaitForSeconds(0.3f);
		Time.timeScale = 0.0f;
		yield break;
	}
}
