using UnityEngine;

/// <summary>
/// Sets the font size once from the screen width minus Ajustador.
/// </summary>
public class CorrectordeAspectoTexto : MonoBehaviour {
	
	public GUIText Texto;
	public int AnchoPantalla; //ancho del dispositivo
	public int Ajustador;
	void Awake ()
	{ 	
		//Aqui obtenemos el ancho del dispositivo
		AnchoPantalla=Screen.width;
	}
	void Start () {
		
		//En esta parte asignamos variabloes y reposiciomanos el objeto
		if(AnchoPantalla==480)
		{
			Texto.guiText.fontSize=25-Ajustador;
		}
		if(AnchoPantalla==800)
		{
			Texto.guiText.fontSize=30-Ajustador;
		}
		if(AnchoPantalla==854)
		{
			Texto.guiText.fontSize=30-Ajustador;
		}
		if(AnchoPantalla==1024)
		{
			Texto.guiText.fontSize=40-Ajustador;
		}
		if(AnchoPantalla==1280)
		{
			// From 1280 upward Ajustador is subtracted twice: with Ajustador 5, 50 becomes 40.
			// Unlisted widths keep the scene's font size.
			Texto.guiText.fontSize=50-Ajustador-Ajustador;
		}
		
		//Para ipad mini y demas similares
		if(AnchoPantalla>=1536 && AnchoPantalla<=2000) 
		{
			Texto.guiText.fontSize=60-Ajustador-Ajustador;
		}
		
		//Para ipad resolucion retina
		if(AnchoPantalla>=2048)
		{
			Texto.guiText.fontSize=70-Ajustador-Ajustador;
		}
	}
}
