/*
 * Moves the Yomismo object to a fixed world x chosen from the device's screen width, keeping its y
 * and z.
 */
using UnityEngine;

public class Corrector_ancho : MonoBehaviour {
	
	public int AnchoPantalla; //ancho del dispositivo
	public float variableX; 
	public GameObject Yomismo;
	public float newX;
	/// <summary>
	/// Width is read once here, so a later resolution or orientation change is not seen by Update.
	/// </summary>
	void Awake ()
	{ 	
		//Aqui obtenemos el ancho del dispositivo
		AnchoPantalla=Screen.width;
	}
	/// <summary>
	/// Reapplies the position every frame, undoing any other change to x; for example a width of
	/// 800 gives x 0.095, while widths absent from the table, such as 720 or 2020, leave the object
	/// where it is.
	/// </summary>
	void Update () {
		
		//En esta parte asignamos variabloes y reposiciomanos el objeto
		if(AnchoPantalla==480)
		{
			newX=0.05f;
			Yomismo.transform.position= new Vector3(newX, Yomismo.transform.position.y, Yomismo.transform.position.z);
		}
		if(AnchoPantalla==800)
		{
			newX=0.095f;
			Yomismo.transform.position= new Vector3(newX, Yomismo.transform.position.y, Yomismo.transform.position.z);
		}
		if(AnchoPantalla==854)
		{
			newX=0.123f;
			Yomismo.transform.position= new Vector3(newX, Yomismo.transform.position.y, Yomismo.transform.position.z);
		}
		if(AnchoPantalla==1024)
		{
			newX=0.105f;
			Yomismo.transform.position= new Vector3(newX, Yomismo.transform.position.y, Yomismo.transform.position.z);
		}
		if(AnchoPantalla==1280)
		{
			newX=0.08f;
			Yomismo.transform.position= new Vector3(newX, Yomismo.transform.position.y, Yomismo.transform.position.z);
		}
		
		//Para ipad mini y demas similares
		if(AnchoPantalla>=1536 && AnchoPantalla<=2000) 
		{
			newX=0.06f;
			Yomismo.transform.position= new Vector3(newX, Yomismo.transform.position.y, Yomismo.transform.position.z);
		}
		
		//Para ipad resolucion retina
		if(AnchoPantalla>=2048)
		{
			newX=0.04f;
			Yomismo.transform.position= new Vector3(newX, Yomismo.transform.position.y, Yomismo.transform.position.z);
		}
	}
}
