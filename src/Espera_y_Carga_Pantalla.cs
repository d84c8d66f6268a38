/*
 * Does nothing, because Start and Update are both empty.
 */
using System;
using UnityEngine;

[Serializable]
public class Espera_y_Carga_Pantalla : MonoBehaviour
{
	public void Start()
	{	
	}
		
	public void Update()
	{
		
	}
}
