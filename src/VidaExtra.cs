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
				var smokeClone = (GameObject)(GameObject.Instantiate (SonidoVidaExtra, transform.position, transform.rotation));
				if (attachToMe)
					smokeClone.transform.parent = transform;
				Destroy (smokeClone, DestruyemeEn);
				var smokeClone01 = (GameObject)(GameObject.Instantiate (EfectoVidaExtra, transform.position, transform.rotation));
				if (attachToMe)
					smokeClone01.transform.parent = transform;
				Destroy (smokeClone01, DestruyemeEn);
				// Static and never reset in this class, so it stays true after the first
				// pick-up until other code clears it.
				OnVidaExtra = true;
				yield return new WaitForSeconds (DestruyemeEn);
				Destroy (ok);
			}
	
			if (PlayerPrefs.GetInt ("ENG") == 1) {
				Debug.Log ("Vida Extra¡¡¡");
				Reiniciador.Vidas++;
				var smokeCloneUK = (GameObject)(GameObject.Instantiate (SonidoVidaExtraUK, transform.position, transform.rotation));
				if (attachToMe)
					smokeCloneUK.transform.parent = transform;
				Destroy (smokeCloneUK, DestruyemeEn);
				var smokeClone01UK = (GameObject)(GameObject.Instantiate (EfectoVidaExtra, transform.position, transform.rotation));
				if (attachToMe)
					smokeClone01UK.transform.parent = transform;
				Destroy (smokeClone01UK, DestruyemeEn);
				OnVidaExtra = true;
				yield return new WaitForSeconds (DestruyemeEn);
				Destroy (ok);
			}
		}
	}
}
