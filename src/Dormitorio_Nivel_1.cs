/*
 * On click, restores normal time flow (scale 1, fixed step 0.02 s) and loads the scene named by
 * Nivel.
 */
using System;
using UnityEngine;

[Serializable]
public class Dormitorio_Nivel_1 : MonoBehaviour
{
	public string Nivel;
	
	
	public void Start()
	{
	}
	
	public void Update()
	{
		
	}
	
	public void OnMouseDown()
	{
		Time.timeScale = 1f;
		Time.fixedDeltaTime = 0.02f * Time.timeScale;
		
		Application.LoadLevel(Nivel);
		
	}
}
