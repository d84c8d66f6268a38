/*
 * Makes a spinning gold bar that the ball collects once. A trigger hit from an object tagged
 * Bolajuego adds Puntos to the shared score and shows a points message for each language setting.
 * It also spawns sound and effect copies, raises the static OnLingoteoro flag and destroys the bar
 * Destruyeme seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LingoteOro : MonoBehaviour {
    public GameObject Lingoteoro = null;
    public GameObject SonidoLingoteoro = null;
   public GameObject EfectoLingoteoro = null;
   public int Puntos = 100;
		public float Destruyeme = 1f;
		 public bool attachToMe = true;
		public bool UnaSolaVez;
		public static bool OnLingoteoro ;
        // Use this for initialization
    public virtual void Start () {

    }
	
	// Update is called once per frame
	 public virtual void Update () {
			// Turns 20 degrees per second around Y, so a full turn takes 18 seconds whatever the
			// frame rate.
			Lingoteoro.transform.Rotate (0,20*Time.deltaTime,0);
	    }
     public virtual IEnumerator OnTriggerEnter(Collider theCollision) {
    if (theCollision.gameObject.tag == "Bolajuego" && !UnaSolaVez) {
// Set before anything else, so another hit during the wait below adds no second score.
UnaSolaVez = true;
 Debug.Log("Lingote oro¡¡¡");
				 
				   if (PlayerPrefs.GetInt("SPA")== 1)
				        	MessageList.Instance().AddMessage (Puntos + " Puntos");
				       if (PlayerPrefs.GetInt("ENG")== 1)
				        	MessageList.Instance().AddMessage (Puntos + " Points");
				    
				    Puntuaciones.PuntosTotales += Puntos;
				    
				 UnaSolaVez = true;
        GameObject GlingoteoroB =  (GameObject)Instantiate(SonidoLingoteoro, transform.position, transform.rotation);
        if (attachToMe)
          GlingoteoroB.transform.parent = transform;
        Destroy(GlingoteoroB,Destruyeme);
		
		  GameObject GlingoteoroC =  (GameObject)Instantiate(EfectoLingoteoro, transform.position, transform.rotation);
        if (attachToMe)
          GlingoteoroC.transform.parent = transform;
        Destroy(GlingoteoroC,Destruyeme);
OnLingoteoro = true;
				yield return new WaitForSeconds(Destruyeme);
        Destroy(Lingoteoro);
	}
      
       
    }
}
