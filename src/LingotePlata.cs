/*
 * Silver counterpart of the gold bar, with the same flow. One scoring hit from Bolajuego gives a
 * points message for each language setting, sound and effect copies and the static OnLingoteplata
 * flag, and the bar is then removed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class LingotePlata : MonoBehaviour {
		public GameObject Lingoteplata = null;
		public GameObject SonidoLingoteplata = null;
		public GameObject EfectoLingoteplata = null;
		public int Puntos = 50;
		/// <summary>
		/// Has no default, so unless it is set in the Inspector it is 0 and the sound, effect and
		/// bar are removed almost at once.
		/// </summary>
		public float DestruyemeEn;
		 public bool attachToMe = true;
		public bool UnaSolaVez;
		public static bool OnLingoteplata;
    // Use this for initialization
    public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
			Lingoteplata.transform.Rotate (0,20*Time.deltaTime,0);
	}
	
    public virtual IEnumerator OnTriggerEnter(Collider theCollision){
    if (theCollision.gameObject.tag == "Bolajuego" && !UnaSolaVez){
UnaSolaVez = true;
 Debug.Log("Lingote plata¡¡¡");
				 
				   // Both messages are added when SPA and ENG are each 1, and none when neither
				   // is.
				   if (PlayerPrefs.GetInt("SPA")== 1)
				        	MessageList.Instance().AddMessage (Puntos + " Puntos");
				       if (PlayerPrefs.GetInt("ENG")== 1)
				        	MessageList.Instance().AddMessage (Puntos + " Points");
				    
				    // With the default Puntos of 50, the static total grows by 50 for this bar.
				    Puntuaciones.PuntosTotales += Puntos;
				 
        GameObject GlingoteplataB =  (GameObject)Instantiate(SonidoLingoteplata, transform.position, transform.rotation);
        if (attachToMe)
          GlingoteplataB.transform.parent = transform;
        Destroy(GlingoteplataB,DestruyemeEn);
		
		  GameObject GlingoteplataC =  (GameObject)Instantiate(EfectoLingoteplata, transform.position, transform.rotation);
        if (attachToMe)
          GlingoteplataC.transform.parent = transform;
        Destroy(GlingoteplataC,DestruyemeEn);
OnLingoteplata=true;
				yield return new WaitForSeconds(DestruyemeEn);
        Destroy(Lingoteplata);
	}
      
       
    }
}
