/*
 * While the static VidaExtra.OnVidaExtra or CheckPoint.OnCHKpoint flag is set, pulses a banner
 * each frame. The font grows by 2 until it reaches 100, then shrinks by 2 until it reaches 0, at
 * which point the text is cleared, the flag is reset and the size returns to 1.
 */
using System;
using UnityEngine;


[Serializable]
public class ExtraLife2d : MonoBehaviour
{
	public GUIText Texto;

	public int mutiplicador;

	public void Start()
	{
        Texto.guiText.fontSize = 1;
		mutiplicador = 2;
	}
	
	public void Update()
	{
		if (VidaExtra.OnVidaExtra) 
		{
			if (PlayerPrefs.GetInt("SPA") == 1)
				Texto.guiText.text = "Vida Extra";	
			
			if (PlayerPrefs.GetInt("ENG") == 1)
				Texto.guiText.text = "Extra Life";	
			
			Texto.guiText.fontSize = Texto.guiText.fontSize + (mutiplicador);

			// Starting from 1, the size passes 3, 5, ... 99 and 101, then turns downward; the
			// pulse ends when it falls back to -1.
			if (Texto.guiText.fontSize >= 100)
				mutiplicador = -2;
			
			if (Texto.guiText.fontSize <= 0)
			{
				Texto.guiText.text = string.Empty;
				VidaExtra.OnVidaExtra = false;
				Texto.guiText.fontSize = 1;
				mutiplicador = 2;
			}
		}
		
		// Both blocks share one size and one step, so with both flags set the size moves by 4 per
		// frame.
		if (CheckPoint.OnCHKpoint) 
		{
			Texto.guiText.text = "CheckPoint";
			
			Texto.guiText.fontSize = Texto.guiText.fontSize + (mutiplicador);

			if (Texto.guiText.fontSize >= 100)
				mutiplicador = -2;
			
			if (Texto.guiText.fontSize <= 0)
			{
				Texto.guiText.text = string.Empty;
				CheckPoint.OnCHKpoint = false;
				Texto.guiText.fontSize = 1;		
				mutiplicador = 2;
			}
		}
	}
}
