/*
 * At start, overwrites the saved k-coins_totales value with 999000.
 */
using UnityEngine;

public class Chetos : MonoBehaviour {
	
	void Start () 
	{PlayerPrefs.SetInt("k-coins_totales", 999000);
	}
	
	
	void Update () 
	{
		
	}
}
