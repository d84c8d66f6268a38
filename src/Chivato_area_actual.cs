/*
 * At start, saves the AreaActual value set in the inspector to PlayerPrefs under the AreaActual
 * key.
 */
using UnityEngine;

public class Chivato_area_actual : MonoBehaviour {

	public int AreaActual;
	

	
	void Start () 
	{
		PlayerPrefs.SetInt("AreaActual", AreaActual);
		
	}
	
	
	void Update () 

	{
	

	}
}
