/*
 * On click, finds the component named NombreScript on ObjetoDelScript and enables it, disables it,
 * or does both.
 */
using System;
using UnityEngine;

[Serializable]
public class Enciende_Apaga_Scripts : MonoBehaviour
{
	public string NombreScript;
	public GameObject ObjetoDelScript;
	public bool Encender = false;
	public bool Apagar = false;

	public void OnMouseDown()
	{
		if (Encender)
		{
			((Behaviour)ObjetoDelScript.GetComponent(NombreScript)).enabled = true;
		}

		// Checked after Encender, so with both flags set the component ends up disabled.
		if (Apagar)
		{
			((Behaviour)ObjetoDelScript.GetComponent(NombreScript)).enabled = false;
		}

	}
}
