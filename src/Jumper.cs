/*
 * Applies a jump to the ball when it enters the trigger. It plays a sound once per visit and saves
 * the ball's mass and static pressure and speed values on the first entry. It then switches those
 * to jump values and adds an up, forward or sideways force for each enabled direction. saltando
 * blocks a new jump for DevolverValoresEn seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Jumper : MonoBehaviour
{
	public bool ArribaoAbajo;

	public float FuerzaHaciaArribaoAbajo;

	public bool NorteoSur;

	public float FuerzaNorteoSur;

	public bool EsteOeste;

	public float FuerzaOesteoEste;

	private float masa;

	private float presion;

	private float speed;

	private float speed_papel;

	private float presionpapel;

	private GameObject kanika;

	public float DevolverValoresEn;

	private bool unavez;

	public float Pprefs;

	public GameObject SonidoJumper;

	private bool sonidoReproducido;

	private bool saltando;

	public Jumper()
	{
		ArribaoAbajo = true;
		DevolverValoresEn = 2;
	}

	public virtual void Start()
	{
		kanika = GameObject.FindWithTag("Bolajuego");
		// Pprefs takes the FXVOLUMEN float from PlayerPrefs, or 0 if that key was never saved.
		Pprefs = PlayerPrefs.GetFloat("FXVOLUMEN");
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter(Collider theCollision)
	{
		if (theCollision.gameObject.tag == "Bolajuego")
		{
			// The sound plays at most once until the ball exits, however many enter events arrive.
			if (!sonidoReproducido)
			{
				sonidoReproducido = true;
				// The sound object is a clone of SonidoJumper placed at the jumper. It is
				// destroyed 1.5 s later.
				GameObject sonido = (GameObject)UnityEngine.Object.Instantiate(SonidoJumper, transform.position, transform.rotation);
				UnityEngine.Object.Destroy(sonido, 1.5f);
			}
			// The original values are captured only on the very first entry, so every later
			// restore uses them.
			if (!unavez)
			{
				masa = theCollision.rigidbody.mass;
				presion = BolaJuego.factorpresion;
				presionpapel = BolaJuego_Papel.factorpresion;
				speed = BolaJuego.velocidad;
				speed_papel = BolaJuego_Papel.velocidad;
				unavez = true;
			}
			// All enabled directions fire in the same frame. Each repeats the same mass, pressure,
			// speed and flag changes, so several flags only add their forces together; for
			// example, ArribaoAbajo with EsteOeste pushes up and right at once.
			if (!saltando)
			{
				saltando = true;
				Debug.Log("Colision¡¡¡");
				if (ArribaoAbajo)
				{
					if (PlayerPrefs.GetString("Kanika_Seleccionada") == "Kanika_Examen_Fallido")
					{
						Jumper_canyon.DisparoPapel = true;
						Bubble.DisparoPapel = true;
					}
					// Both ball types get mass 0.8, downPressureFactor3 1 and velocidad 750,
					// whatever the selection.
					theCollision.rigidbody.mass = 0.8f;
					BolaJuego.downPressureFactor3 = 1f;
					BolaJuego_Papel.downPressureFactor3 = 1f;
					BolaJuego.velocidad = 750;
					BolaJuego_Papel.velocidad = 750;
					theCollision.rigidbody.AddForce(Vector3.up * FuerzaHaciaArribaoAbajo);
				}
				if (NorteoSur)
				{
					if (PlayerPrefs.GetString("Kanika_Seleccionada") == "Kanika_Examen_Fallido")
					{
						Jumper_canyon.DisparoPapel = true;
						Bubble.DisparoPapel = true;
					}
					theCollision.rigidbody.mass = 0.8f;
					BolaJuego.downPressureFactor3 = 1f;
					BolaJuego_Papel.downPressureFactor3 = 1f;
					BolaJuego.velocidad = 750;
					BolaJuego_Papel.velocidad = 750;
					theCollision.rigidbody.AddForce(Vector3.forward * FuerzaNorteoSur);
				}
				if (EsteOeste)
				{
					if (PlayerPrefs.GetString("Kanika_Seleccionada") == "Kanika_Examen_Fallido")
					{
						Jumper_canyon.DisparoPapel = true;
						Bubble.DisparoPapel = true;
					}
					theCollision.rigidbody.mass = 0.8f;
					BolaJuego.downPressureFactor3 = 1f;
					BolaJuego_Papel.downPressureFactor3 = 1f;
					BolaJuego.velocidad = 750;
					BolaJuego_Papel.velocidad = 750;
					theCollision.rigidbody.AddForce(Vector3.right * FuerzaOesteoEste);
				}
				// saltando clears DevolverValoresEn seconds after the jump, 2 s by default,
				// whether or not the ball has left.
				yield return new WaitForSeconds(DevolverValoresEn);
				saltando = false;
			}
		}
	}

	/// <summary>
	/// Restores the saved values DevolverValoresEn seconds after the ball leaves. The paper values are
	/// restored only under that selection.
	/// </summary>
	public virtual IEnumerator OnTriggerExit(Collider theCollision)
	{
		if (theCollision.gameObject.tag != "Bolajuego")
		{
			yield break;
		}
		// Clearing sonidoReproducido lets the sound play again on the next entry.
		sonidoReproducido = false;
		yield return new WaitForSeconds(DevolverValoresEn);
		// The main ball's mass, pressure and speed are restored under any selection, using the
		// values captured on the first entry.
		theCollision.rigidbody.mass = masa;
		BolaJuego.downPressureFactor3 = presion;
		BolaJuego.velocidad = speed;
		if (PlayerPrefs.GetString("Kanika_Seleccionada") == "Kanika_Examen_Fallido")
		{
			theCollision.rigidbody.mass = masa;
			BolaJuego_Papel.downPressureFactor3 = presionpapel;
			BolaJuego_Papel.velocidad = speed_papel;
			Jumper_canyon.DisparoPapel = false;
			Bubble.DisparoPapel = false;
		}
	}

	public virtual void Main()
	{
	}
}
