using System;
using UnityEngine;

//Este script lo usaba el GUI de En Pausa del Menú principal
[Serializable]
public class Menu_pri_desde_Pausa : MonoBehaviour
{
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
	}
	//Le colocas este script al boton, y cuando se pulsa, reinicia la partida
	public virtual void OnMouseDown()
	{
		//Lo demás lo explico en RestaurarPartida
		Time.timeScale = 1f;
		// Static fields survive LoadLevel, so every counter and key flag is reset here by hand.
		CheckPoint.Activado = false;
		Reiniciador.Vidas = 4;
		Puntuaciones.PuntosTotales = 0;
		Puntuaciones.kcoins = 0;
		LlaveBronceada.OnLlaveBronceada = false;
		LlavePlateada.OnLlavePlateada = false;
		LlaveDorada.OnLlaveDorada = false;
		Application.LoadLevel("Main_Menu");
	}
	
	public virtual void Main()
	{
	}
}
