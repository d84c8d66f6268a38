/*
 * On click, hides two objects and then shows two others. Because showing comes last, an object
 * assigned to both kinds of slot ends up active.
 */
using System;
using UnityEngine;

[Serializable]
public class Enciende_Apaga_menus : MonoBehaviour
{
	public GameObject Desactiva;
	public GameObject DesactivaOtro;
	public GameObject Activa;
	public GameObject ActivaOtro;
	
	public void Start()
	{
		
	}
	
	public void Update()
	{
		
	}
	
	public void OnMouseDown()
	{
		Desactiva.SetActive(false);
		DesactivaOtro.SetActive(false);
		Activa.SetActive(true);
		ActivaOtro.SetActive(true);
	}
}
