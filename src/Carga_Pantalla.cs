/*
 * Loads the scene named in Nivel from a coroutine, after a zero-second wait.
 */
using UnityEngine;
using System.Collections;

public class Carga_Pantalla : MonoBehaviour 
{

	public string Nivel;

	void Start () 
	{
		StartCoroutine(esperaunpoco());
		
	}
	
	IEnumerator esperaunpoco ()
	{
		yield return new WaitForSeconds(0f);

		Application.LoadLevel(Nivel);
	}
}
