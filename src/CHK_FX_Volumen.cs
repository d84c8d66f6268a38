/*
 * Places YoMismo at x = 4 × the saved FX volume (0.5 gives x = 2) and copies its x into the static
 * CuboFX every frame.
 */
using UnityEngine;

public class CHK_FX_Volumen : MonoBehaviour {

	public GameObject YoMismo;
	public float volumen;
	public static float CuboFX;
	public float flotante2;

	void Start ()
	{
		volumen = PlayerPrefs.GetFloat ("FXVOLUMEN");
		
		flotante2 = volumen*4f;
		
		YoMismo.transform.position = new Vector3 (flotante2, -3.78598f,-8.9839f);
		
	}
	
	void Update () 
	{
		CuboFX = YoMismo.transform.position.x;
	}
}
