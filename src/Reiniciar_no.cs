/*
 * Cancels the restart confirmation: on click it brings back the pause menu entries and hides
 * Reiniciar_Seguro, leaving the game paused.
 */
using UnityEngine;

public class Reiniciar_no : MonoBehaviour {
  public GameObject Continuar;
  public GameObject menu_pausa;
  public GameObject Opciones;
  public GameObject Reiniciar_Nivel;
  public GameObject Reiniciar_Seguro;
  public GameObject salir;
  public GameObject tienda;

  public virtual void  Start (){}

  public virtual void  Update (){}

  public virtual void OnMouseDown () {
    Continuar.SetActive (true);
    menu_pausa.SetActive (true);
    Opciones.SetActive (true);
    // this. selects the GameObject field, which has the same name as the Reiniciar_Nivel class.
    this.Reiniciar_Nivel.SetActive (true);
    salir.SetActive (true);
    tienda.SetActive (true);
    // timeScale stays 0 because the player returns to the pause menu rather than to play.
    Time.timeScale = 0;

    Reiniciar_Seguro.SetActive (false);
    Time.timeScale = 0;
  }
}
