/*
 * Clicking this object swaps the pause menu for the options menu. It hides six pause-menu objects,
 * shows Menu_Opciones and sets Time.timeScale to 0 so the game stays frozen.
 */
using System;
using UnityEngine;

[Serializable]
public class Opciones_en_Pausa : MonoBehaviour
{
	public GameObject Continuar;

	public GameObject menu_pausa;

	public GameObject Opciones;

	public GameObject Reiniciar_Nivel;

	public GameObject Menu_Opciones;

	public GameObject salir;

	public GameObject tienda;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		Continuar.SetActive(false);
		menu_pausa.SetActive(false);
		Opciones.SetActive(false);
		Reiniciar_Nivel.SetActive(false);
		salir.SetActive(false);
		tienda.SetActive(false);
		Time.timeScale = 0f;
		Menu_Opciones.SetActive(true);
		Time.timeScale = 0f;
	}

	public void Main()
	{
	}
}
