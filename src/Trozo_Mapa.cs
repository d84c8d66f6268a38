using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Trozo_Mapa : MonoBehaviour
{
	public GameObject TrozoMapa;
	public GameObject SonidoTrozoMapa;
	public GameObject EfectoTrozoMapa;
	public float DestruyemeEn;
	public bool attachToMe = true;

	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
		// Turns 20 degrees per second about Y, whatever the frame rate.
		TrozoMapa.transform.Rotate(0, 20 * Time.deltaTime, 0);
	}
	
	/// <summary>
	/// Runs as a coroutine, so the piece stays for DestruyemeEn seconds while its sound and effect
	/// play, then is destroyed. attachToMe only chooses whether they are parented to it.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter (Collider theCollision)
	{
		if (theCollision.gameObject.tag == "Bolajuego") {
			Debug.Log ("Trozo de Mapa Adquirido¡¡¡");
			MessageList.Instance ().AddMessage ("You got a piece of a Map");
			var sonido = (GameObject)(GameObject.Instantiate (SonidoTrozoMapa, transform.position, transform.rotation));
			if (attachToMe)
				sonido.transform.parent = transform;
			Destroy (sonido, DestruyemeEn);
			var efecto = (GameObject)(GameObject.Instantiate (EfectoTrozoMapa, transform.position, transform.rotation));
			if (attachToMe)
				efecto.transform.parent = transform;
			Destroy (efecto, DestruyemeEn);
			yield return new WaitForSeconds (DestruyemeEn);
			Destroy (TrozoMapa);
		}
	}
}
