/*
 * Shows the shared static score in a GUIText every frame and, once FinalArea is set, saves that
 * score under the score key of PlayerPrefs one time per component.
 */
using UnityEngine;

public class Puntuaciones : MonoBehaviour {
    public static int PuntosTotales;
    public static int kcoins;
    public GUIText PuntosText;
    public bool FinalArea;
    public bool unasolavez;

    public virtual void  Start (){}

    public virtual void  Update (){
        string StringPuntos;
        StringPuntos = PuntosTotales.ToString();

        // Together these three checks cover every value from 0 upward; a negative PuntosTotales
        // leaves the text unchanged.
        if(PuntosTotales == 00)
            PuntosText.text = StringPuntos;
        if(PuntosTotales == 01)
            PuntosText.text = StringPuntos;
        if(PuntosTotales >= 02)
            PuntosText.text = StringPuntos;

        if(FinalArea){

            if(unasolavez == false){

            unasolavez = true;
            PlayerPrefs.SetInt("score", PuntosTotales);
            }
        }
    }
}
