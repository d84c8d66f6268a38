/*
 * Sets the lives count from the saved difficulty and tracks restart state in static fields shared
 * with other scripts. Start maps Dificultad 1, 2 and 3 to 4, 2 and 0 lives in the static Vidas.
 * Update mirrors Vidas into VidasReales, reads the selected ball name once and looks up the
 * Bolajuego object each frame. When an object tagged Bolajuego leaves this trigger, the static
 * reinicio and electrico flags are cleared.
 */
using UnityEngine;
using System.Collections;

public class Reiniciador : MonoBehaviour {
    public GameObject CamaraPrincipal;
    public GameObject Waypoint1;
    public GameObject Bolajuego;
    public static bool reinicio;
    public bool unasolavez;
    public static int Vidas;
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
    public static bool electrico;

    public virtual void  Start (){
        inbatible = true;

        unasolavez = true;

        // Any other Dificultad value, including 0 when the key is missing, leaves Vidas unchanged;
        // because Vidas is static, it then keeps its value from an earlier scene.
        if(PlayerPrefs.GetInt("Dificultad") == 1){
            Vidas = 4;
            Debug.Log("Dificultad facil");
        }

        if(PlayerPrefs.GetInt("Dificultad") == 2){
            Vidas = 2;
            Debug.Log("Dificultad Normal");
        }

        if(PlayerPrefs.GetInt("Dificultad") == 3){
            Vidas = 0;
            Debug.Log("Dificultad Dificil");
        }
    }

    public virtual void  Update (){
        VidasReales = Vidas;

        if (unasolavez){
        nombrebola = PlayerPrefs.GetString("Kanika_Seleccionada");
        unasolavez = false;

        // electrico is checked only on this first Update, so setting it later starts no coroutine
        // here.
        if(electrico)
            StartCoroutine (electricidad ());
        }

        // FindWithTag returns null when no active object has the tag, so Bolajuego can be null.
        Bolajuego = GameObject.FindWithTag("Bolajuego");
    }


    public virtual IEnumerator  OnTriggerEnter ( Collider other  ){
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

    public virtual IEnumerator  electricidad (){
        yield return new WaitForSeconds (0.08f);
    }
}
