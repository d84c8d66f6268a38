/*
 * On click, hides the three Apagado objects and shows the three Encendido ones. Nothing in this
 * code switches them back.
 */
using System;
using UnityEngine;

[Serializable]
public class Enciende_Apaga_Dificultades : MonoBehaviour
{
	public GameObject Apagado1;
	public GameObject Apagado2;
	public GameObject Apagado3;
	public GameObject Encendido1;
	public GameObject Encendido2;
	public GameObject Encendido3;
	
	public void Start()
	{
		
	}
	
	public void Update()
	{
		
	}
	
	public void OnMouseDown()
	{
		Apagado1.SetActive(false);
		Apagado2.SetActive(false);
		Apagado3.SetActive(false);
		Encendido1.SetActive(true);
		Encendido2.SetActive(true);
		Encendido3.SetActive(true);
	}
}
