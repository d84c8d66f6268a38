using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class VidaExtra : MonoBehaviour
{
	public GameObject ok;
	public GameObject SonidoVidaExtra;
	public GameObject SonidoVidaExtraUK;
	public GameObject EfectoVidaExtra;
	public float DestruyemeEn;
	public bool attachToMe = true;
	public bool unavez;
	[NonSerialized]
	public static bool OnVidaExtra;

	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
		// Turns 20 degrees per second about Y, whatever the frame rate.
		ok.transform.Rotate(0, 20 * Time.deltaTime, 0);
	}

	/// <summary>
	/// Only the first touch counts. Each language block adds one life, sets OnVidaExtra, and
	/// destroys ok after DestruyemeEn seconds. Only the sound prefab differs. If SPA and ENG are
	/// both 1, both blocks run in turn and two lives are added. If neither is 1, nothing happens.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter (Collider theCollision)
	{
		if (theCollision.gameObject.tag == "Bolajuego" && !unavez) {
			unavez = true;
			if (PlayerPrefs.GetInt ("SPA") == 1) {
				Debug.Log ("Vida Extra¡¡");
		        Reiniciador.Vidas++;
				var sonido = (GameObject)(GameObject.Instantiate (SonidoVidaExtra, transform.position, transform.rotation));
				if (attachToMe)
					sonido.transform.parent = transform;
				Destroy (sonido, DestruyemeEn);
				var efecto = (GameObject)(GameObject.Instantiate (EfectoVidaExtra, transform.position, transform.rotation));
				if (attachToMe)
					efecto.transform.parent = transform;
				Destroy (efecto, DestruyemeEn);
				// Static and never reset in this class, so it stays true after the first
				// pick-up until other code clears it.
				OnVidaExtra = true;
				yield return new WaitForSeconds (DestruyemeEn);
				Destroy (ok);
			}
	
			if (PlayerPrefs.GetInt ("ENG") == 1) {
				Debug.Log ("Vida Extra¡¡¡");
				Reiniciador.Vidas++;
				var sonidoUK = (GameObject)(GameObject.Instantiate (SonidoVidaExtraUK, transform.position, transform.rotation));
				if (attachToMe)
					sonidoUK.transform.parent = transform;
				Destroy (sonidoUK, DestruyemeEn);
				var efectoUK = (GameObject)(GameObject.Instantiate (EfectoVidaExtra, transform.position, transform.rotation));
				if (attachToMe)
					efectoUK.transform.parent = transform;
				Destroy (efectoUK, DestruyemeEn);
				OnVidaExtra = true;
				yield return new WaitForSeconds (DestruyemeEn);
				Destroy (ok);
			}
		}
	}
}
