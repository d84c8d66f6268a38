using UnityEngine;
using System.Collections;

/// <summary>
/// Records the marble's position the first time it enters this trigger, and plays a sound.
/// </summary>
public class CheckPoint : MonoBehaviour 
{
		public GameObject Bolajuego;
		/// <summary>
		/// These statics are shared by every checkpoint in the scene.
		/// </summary>
		public static bool Activado;
		public static Vector3 checkpointPosition;
		public static bool OnCHKpoint;
	
		public bool doonce;
		public bool on;
		public GameObject SonidoCHK;


		public bool attachToMe = true;

		/// <summary>
		/// Each checkpoint resets the shared position to the origin at start, so this runs once for
		/// every checkpoint placed.
		/// </summary>
		void Start ()
		{checkpointPosition = new Vector3 (0, 0, 0);}

		void Update ()
		{
			// The on flag allows only one search to run at a time, so the marble tag is looked up
			// at most every half second.
			StartCoroutine (busca ());
		}


		void OnTriggerEnter (Collider other)
		{
				// Only objects tagged Bolajuego count.
				if (other.gameObject.tag == "Bolajuego") { //Bolajuego es el tag del objeto que colisione con el checkpoint
			
						// doonce makes each checkpoint fire only once per scene load.
						if (doonce == false) {
				doonce = true;
					// Stores the position of the marble that entered, so it works before the first
					// search has finished.
					checkpointPosition = other.transform.position;

					
								Debug.Log ("CheckPoint Adquirido¡¡¡");
								Activado = true;
								OnCHKpoint = true;
							
								//SONIDO DE CHECKPOINT
								GameObject sound = (GameObject)Instantiate (SonidoCHK, this.transform.position, this.transform.rotation);
								// The sound goes after a second, attached or not.
								if (attachToMe)
										sound.transform.parent = this.transform;
								Destroy (sound, 1f);
						}
				}
		}
		
	//----BUSCADOR DE BOLAJUEGO-------------
	
		IEnumerator busca ()
				{
					// Sets the flag before waiting so later Update calls skip the search until it
					// is cleared.
					if (this.on == false) 
					{ 
					on = true; 
					yield return new WaitForSeconds (0.5f);
					
								this.Bolajuego = GameObject.FindWithTag ("Bolajuego");
						
					on = false;
				 	}
				}
				
}
