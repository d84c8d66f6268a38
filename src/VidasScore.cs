/*
 * Each frame shows Reiniciador.Vidas plus one with Kanika or Kanikas, so 0 lives shows "1 Kanika"
 * and 2 shows "3 Kanikas".
 */
using System;
using UnityEngine;

[Serializable]
public class VidasScore : MonoBehaviour
{
	public int VTotales;
	public GUIText VidasText;

	public virtual void Start ()
	{
		
	}
	
	public virtual void Update ()
	{
		// This local hides the VTotales field, which this code leaves unchanged.
		int VTotales = Reiniciador.Vidas + 1;
		
		string myVTOTALES = VTotales.ToString();
		
        if (VTotales == 0) VidasText.text = myVTOTALES + " Kanikas";
	
        if (VTotales == 1) VidasText.text = myVTOTALES + " Kanika";

        if (VTotales >= 2) VidasText.text = myVTOTALES + " Kanikas";
	}
}
