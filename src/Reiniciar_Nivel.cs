/*
 * Clicking this object hides the pause menu entries and shows the Reiniciar_Seguro confirmation
 * panel, while keeping the game frozen with timeScale 0.
 */
using UnityEngine;

public class Reiniciar_Nivel : MonoBehaviour {
  public GameObject Continuar;
  public GameObject menu_pausa;
  public GameObject Opciones;
  public GameObject ns;
  public GameObject Reiniciar_Seguro;
  public GameObject salir;
  public GameObject tienda;

  public virtual void  Start (){}

  public virtual void  Update (){}

  public virtual void OnMouseDown () {
    Continuar.SetActive (false);
    menu_pausa.SetActive (false);
    Opciones.SetActive (false);
    ns.SetActive (false);
    salir.SetActive (false);
    tienda.SetActive (false);

    // Time stays at 0 so that nothing moves while the confirmation is shown; Reiniciar_Si sets it
    // back to 1.
    Time.timeScale = 0;
    Reiniciar_Seguro.SetActive (true);

    Time.timeScale = 0;
  }
}
