/*
 * Silver key pickup on the same pattern, once per object. A hit from Bolajuego shows a message for
 * each language setting and spawns sound and effect copies at the key. It then sets the static
 * OnLlavePlateada flag and destroys LlavePlateada1 after DestruyemeEn seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LlavePlateada : MonoBehaviour {
	
			public GameObject LlavePlateada1 = null;
		public GameObject SonidoLlavePlateada = null;
		public GameObject EfectoLlavePlateada = null;
		public float DestruyemeEn;
		 public bool attachToMe = true;
		public static bool OnLlavePlateada;
		public bool unavez;
    // Use this for initialization
    public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
								LlavePlateada1.transform.Rotate (0,20*Time.deltaTime,0);
	}
	
        public virtual IEnumerator OnTriggerEnter(Collider theCollision){
    // Other tags are ignored and leave unavez unset, so the key stays collectable.
    if (theCollision.gameObject.tag == "Bolajuego") {
    		if ( ! unavez){
			unavez = true;
 Debug.Log("Llave Plateada Recogida¡¡¡");
				 
					 if (PlayerPrefs.GetInt("SPA") == 1)
				        	MessageList.Instance().AddMessage ("Puertas Plateadas Abiertas");
				       if (PlayerPrefs.GetInt("ENG") == 1)
				        	MessageList.Instance().AddMessage ("You have got the Silver Key");
				  
 
        // With attachToMe true the copies follow the key as children; otherwise they stay at the
        // spawn point.
        GameObject GLlavePlateadaO =  (GameObject)Instantiate(SonidoLlavePlateada, transform.position, transform.rotation);
        if (attachToMe)
          GLlavePlateadaO.transform.parent = transform;
        Destroy(GLlavePlateadaO,DestruyemeEn);
		
		  GameObject GLlavePlateadaE =  (GameObject)Instantiate(EfectoLlavePlateada, transform.position, transform.rotation);
        if (attachToMe)
          GLlavePlateadaE.transform.parent = transform;
        Destroy(GLlavePlateadaE,DestruyemeEn);
OnLlavePlateada = true;
				// Example: a DestruyemeEn of 2 keeps the copies and the key for 2 seconds, then
				// all are removed.
				yield return new WaitForSeconds(DestruyemeEn);
       		 Destroy(LlavePlateada1);
	}

      
       } 
    }
}
