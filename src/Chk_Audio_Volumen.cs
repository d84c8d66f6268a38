/*
 * Places YoMismo at x = 4 × the saved audio volume (0.25 gives x = 1) and copies its x into the
 * static CuboX each frame; this object also requires an AudioSource.
 */
using UnityEngine;


[ RequireComponent( typeof (AudioSource) )]
public class Chk_Audio_Volumen : MonoBehaviour {

	public GameObject YoMismo;
	public float volumen;
	public static float CuboX;
	public float flotante2;


	void Start ()
	{
		volumen = PlayerPrefs.GetFloat ("AUDIOVOLUMEN");
		
		flotante2 = volumen*4f;
		
		YoMismo.transform.position = new Vector3 ( flotante2, -3.785979f,-5.798905f);
		
	}
	
	void Update ()
	{
		CuboX = YoMismo.transform.position.x;
	}
}
