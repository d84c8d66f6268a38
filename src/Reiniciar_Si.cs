/*
 * Confirms a level restart: on click it clears the static checkpoint, score, coin and key state,
 * restores normal time and reloads the current scene.
 */
using UnityEngine;

public class Reiniciar_Si : MonoBehaviour
{
    public virtual void Start ()
    {
    }

    public virtual void OnMouseDown ()
    {
        // Static fields and timeScale survive a scene load, so they are reset here before
        // reloading; otherwise the restarted level would begin with the old values or stay frozen.
        CheckPoint.Activado = false;
        Puntuaciones.PuntosTotales = 0;
        Puntuaciones.kcoins = 0;
        LlaveBronceada.OnLlaveBronceada = false;
        LlavePlateada.OnLlavePlateada = false;
        LlaveDorada.OnLlaveDorada = false;

        Time.timeScale = 1.0f;

        Application.LoadLevel (Application.loadedLevel);
    }
}
