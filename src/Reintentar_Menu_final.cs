/*
 * On click, deactivates Desactiva and DesactivaOtro and then activates Activa and ActivaOtro,
 * swapping one set of menu objects for another.
 */
using UnityEngine;

public class Reintentar_Menu_final : MonoBehaviour {
  public GameObject Desactiva;
  public GameObject DesactivaOtro;
  public GameObject Activa;
  public GameObject ActivaOtro;

  public virtual void  Start (){}

  public virtual void  Update (){}

  public virtual void OnMouseDown () {
    Desactiva.SetActive(false);
    DesactivaOtro.SetActive(false);
    Activa.SetActive(true);
    ActivaOtro.SetActive(true);
  }
}
