/*
 * Makes a spinning bronze key that the ball picks up once. A trigger hit from an object tagged
 * Bolajuego shows a message for each language setting and spawns sound and effect copies. It then
 * sets the static OnLlaveBronceada flag and destroys the key DestruyemeEn seconds later; it gives
 * no points.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class LlaveBronceada : MonoBehaviour {
	
			public GameObject LlaveBronceada1 = null;
		public GameObject SonidoLlaveBronceada = null;
		public GameObject EfectoLlaveBronceada = null;
		public float DestruyemeEn;
		 public bool attachToMe = true;
		public static bool OnLlaveBronceada;
		public bool unavez;
    public LlaveBronceada()
    {
    }

    // Use this for initialization
    public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
				LlaveBronceada1.transform.Rotate (0,20*Time.deltaTime,0);
	}
	
        public virtual IEnumerator OnTriggerEnter(Collider theCollision) {
    if (theCollision.gameObject.tag == "Bolajuego") {
    			// unavez is set on the first hit, so later hits do nothing, including ones during
    			// the wait below.
    			if ( ! unavez){
			
			unavez = true;
 Debug.Log("Llave Bronceada Recogida¡¡¡");
				 
					
		  if (PlayerPrefs.GetInt("SPA") == 1)
				        	MessageList.Instance().AddMessage ("Puertas de Bronce Desbloqueadas");
				       if (PlayerPrefs.GetInt("ENG") == 1)
				        	MessageList.Instance().AddMessage ("You have got the Bronze Key");
				  
 
        GameObject GLlaveBronceadaO =  (GameObject)Instantiate(SonidoLlaveBronceada, transform.position, transform.rotation);
        if (attachToMe)
          GLlaveBronceadaO.transform.parent = transform;
        Destroy(GLlaveBronceadaO,DestruyemeEn);
		
		  GameObject GLlaveBronceadaE =  (GameObject)Instantiate(EfectoLlaveBronceada, transform.position, transform.rotation);
        if (attachToMe)
          GLlaveBronceadaE.transform.parent = transform;
        Destroy(GLlaveBronceadaE,DestruyemeEn);
OnLlaveBronceada = true;
				// The copies were given the same delay, so they and the key go away together;
				// DestruyemeEn is 0 unless it is set in the Inspector.
				yield return new WaitForSeconds(DestruyemeEn);
       		 Destroy(LlaveBronceada1);
	}
      
      } 
    }
}
