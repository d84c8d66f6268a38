/*
 * Same pickup flow as the bronze key, for a gold key. One hit from Bolajuego shows a message and
 * spawns sound and effect copies. It then sets the static OnLlaveDorada flag and destroys
 * LlaveDorada1 DestruyemeEn seconds later, without points.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class LlaveDorada : MonoBehaviour {
	
			public GameObject LlaveDorada1 = null;
		public GameObject SonidoLlaveDorada = null;
		public GameObject EfectoLlaveDorada = null;
		public float DestruyemeEn;
		 public bool attachToMe = true;
		public static bool OnLlaveDorada;
		public bool unavez;
	public LlaveDorada()
  {
  }
	
    // Use this for initialization
    public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
						// Needs LlaveDorada1 assigned in the Inspector, since the field starts
						// null.
						LlaveDorada1.transform.Rotate (0,20*Time.deltaTime,0);
	}
	
        public virtual IEnumerator OnTriggerEnter(Collider theCollision){
    if (theCollision.gameObject.tag == "Bolajuego") {
    		if ( ! unavez){
			unavez = true;
 Debug.Log("Llave Dorada Recogida¡¡¡");
				 
						
					   // The message checks are independent, so both languages can show at once.
					   if (PlayerPrefs.GetInt("SPA") == 1)
				        	MessageList.Instance().AddMessage ("Puertas Doradas Abiertas");
				       if (PlayerPrefs.GetInt("ENG") == 1)
				        	MessageList.Instance().AddMessage ("You have got the Golden Key");
				    			  
 
        GameObject GLlaveDoradaO =  (GameObject)Instantiate(SonidoLlaveDorada, transform.position, transform.rotation);
        if (attachToMe)
          GLlaveDoradaO.transform.parent = transform;
        Destroy(GLlaveDoradaO,DestruyemeEn);
		
		  GameObject GLlaveDoradaE =  (GameObject)Instantiate(EfectoLlaveDorada, transform.position, transform.rotation);
        if (attachToMe)
          GLlaveDoradaE.transform.parent = transform;
        Destroy(GLlaveDoradaE,DestruyemeEn);
// The flag is raised before the wait, so readers see the key as taken while its effects still
// play.
OnLlaveDorada = true;
				yield return new WaitForSeconds(DestruyemeEn);
       		 Destroy(LlaveDorada1);
	}

      
      } 
    }
}
