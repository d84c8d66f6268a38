/*
 * Edits Nombre through a text box at the top-left corner, redrawn on each GUI pass and capped at
 * 25 characters.
 */
using System;
using UnityEngine;

[Serializable]
public class EscribeTuNombre : MonoBehaviour
{
	public string Nombre = "NewPlayer";
	
	public void Start()
	{
	}
	
	public void Update()
	{
	}
	
	public void OnGUI()
	{
		Nombre = GUI.TextField(new Rect(10f, 10f, 200f, 20f), Nombre, 25);
	}
}
