/*
 * Does the same difficulty and ball-name setup as Reiniciador and writes the lives count into
 * Reiniciador.Vidas, but keeps its own separate static reinicio, electrico and inbatible flags.
 * Each frame it copies electrico into Chivatoelectrico and the shared lives count into VidasReales
 * so that both can be watched in the inspector. When an object tagged Bolajuego leaves the
 * trigger, reinicio and electrico are cleared.
 */
using UnityEngine;
using System.Collections;

public class Reiniciador_electrico_especial : MonoBehaviour {
    public GameObject CamaraPrincipal;
    public GameObject Waypoint1;
    public GameObject Bolajuego;
    public static bool reinicio;
    public bool unasolavez;
    public float bolaX;
    public float bolaY;
    public float bolaZ;
    public string nombrebola = "";
    public int VidasReales;
    public GameObject MenuMuertes;
    private GameObject PlayerDeath;
    private GameObject Playerball;
    public GameObject ojo;
    public GameObject pausa;
    public static bool inbatible;
    /// <summary>
    /// This field is separate from Reiniciador.electrico, so clearing one does not clear the other.
    /// </summary>
    public static bool electrico;
    public bool Chivatoelectrico;

    public virtual void  Start (){
        inbatible = true;

        unasolavez = true;

        if(PlayerPrefs.GetInt("Dificultad") == 1){
            Reiniciador.Vidas = 4;
            Debug.Log("Dificultad facil");
        }

        if(PlayerPrefs.GetInt("Dificultad") == 2){
            Reiniciador.Vidas = 2;
            Debug.Log("Dificultad Normal");
        }

        if(PlayerPrefs.GetInt("Dificultad") == 3){
            Reiniciador.Vidas = 0;
            Debug.Log("Dificultad Dificil");
        }
    }

    public virtual void  Update (){
        Chivatoelectrico = electrico;
        VidasReales = Reiniciador.Vidas;

        if (unasolavez){
        nombrebola = PlayerPrefs.GetString("Kanika_Seleccionada");
        unasolavez = false;
        }

        Bolajuego = GameObject.FindWithTag("Bolajuego");
    }


    /// <summary>
    /// OnTriggerStay fires on every physics step while a collider overlaps, so the log line repeats
    /// for as long as an electricity object stays inside.
    /// </summary>
    public virtual IEnumerator  OnTriggerStay ( Collider other  ){
        if(other.tag == "electricity")
        {
            Debug.Log ("Reinicio");
        }
        yield break;
    }

    public virtual void  OnTriggerExit ( Collider other  ){
        if(other.tag == "Bolajuego")
        {
            Debug.Log("Fin Reinicio¡¡¡");

            reinicio = false;
            electrico = false;
        }
    }
}
