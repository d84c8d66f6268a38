/*
 * Clicking the object hides twelve Apagado objects, shows six Encendido objects, applies
 * NIVELGRAFICO as the quality level and saves it in PlayerPrefs under NVGRAF.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class On1_Off5_On5 : MonoBehaviour
{
	public GameObject Apagado1;

	public GameObject Apagado2;

	public GameObject Apagado3;

	public GameObject Apagado4;

	public GameObject Apagado5;

	public GameObject Apagado6;

	public GameObject Apagado7;

	public GameObject Apagado8;

	public GameObject Apagado9;

	public GameObject Apagado10;

	public GameObject Apagado11;

	public GameObject Apagado12;

	public GameObject Encendido1;

	public GameObject Encendido2;

	public GameObject Encendido3;

	public GameObject Encendido4;

	public GameObject Encendido5;

	public GameObject Encendido6;

	/// <summary>
	/// The same int is cast to QualityLevel for QualitySettings.currentLevel and also saved
	/// unchanged, so a later read of NVGRAF returns exactly this value.
	/// </summary>
	public int NIVELGRAFICO;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		// Each field is used directly, so all eighteen must be assigned in the Inspector. If one
		// is empty, SetActive throws there, and the quality change below never runs.
		Apagado1.SetActive(false);
		Apagado2.SetActive(false);
		Apagado3.SetActive(false);
		Apagado4.SetActive(false);
		Apagado5.SetActive(false);
		Apagado6.SetActive(false);
		Apagado7.SetActive(false);
		Apagado8.SetActive(false);
		Apagado9.SetActive(false);
		Apagado10.SetActive(false);
		Apagado11.SetActive(false);
		Apagado12.SetActive(false);
		Encendido1.SetActive(true);
		Encendido2.SetActive(true);
		Encendido3.SetActive(true);
		Encendido4.SetActive(true);
		Encendido5.SetActive(true);
		Encendido6.SetActive(true);
		QualitySettings.currentLevel = (QualityLevel)NIVELGRAFICO;
		PlayerPrefs.SetInt("NVGRAF", NIVELGRAFICO);
	}

	public void Main()
	{
	}
}
