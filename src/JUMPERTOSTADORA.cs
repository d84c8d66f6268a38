/*
 * Launches the ball when it enters the trigger. On first entry it saves the ball's mass and static
 * pressure and speed values, then switches them to jump values. After esperaSecs it plays a sound
 * and pushes the ball up, with optional forward and sideways pushes. OnTriggerExit restores the
 * saved values DevolverValoresEn seconds after the ball leaves.
 */
using System;
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
[Serializable]
public class JumperTostadora : MonoBehaviour
{
	public bool ArribaoAbajo;

	public float FuerzaHaciaArribaoAbajo;

	public bool NorteoSur;

	public float FuerzaNorteoSur;

	public bool EsteOeste;

	public float FuerzaOesteoEste;

	public float esperaSecs;

	public float RecargaSecs;

	public bool unasolavez;

	private bool Dentro;

	private float masa;

	private float presion;

	private float speed;

	private float speed_papel;

	private float presionpapel;

	private GameObject kanika;

	private bool unavez;

	public float DevolverValoresEn;

	public float Pprefs;

	public GameObject SonidoJumper;

	public JumperTostadora()
	{
		// The defaults are an upward launch, a 1 s delay, a 3 s recharge and a 2 s restore delay.
		ArribaoAbajo = true;
		esperaSecs = 1;
		RecargaSecs = 3;
		DevolverValoresEn = 2;
	}

	public virtual void Start()
	{
		kanika = GameObject.FindWithTag("Bolajuego");
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerEnter(Collider theCollision)
	{
		if (theCollision.gameObject.tag == "Bolajuego")
		{
			// The original values are captured only on the very first entry. Later entries keep
			// those first values, even if the pressure or speed has changed since.
			if (!unavez)
			{
				masa = theCollision.rigidbody.mass;
				presion = BolaJuego.factorpresion;
				presionpapel = BolaJuego_Papel.factorpresion;
				speed = BolaJuego.velocidad;
				speed_papel = BolaJuego_Papel.velocidad;
				unavez = true;
			}
			// Dentro stays set until the ball exits, so repeated enter events during a visit do
			// nothing.
			if (!Dentro)
			{
				Dentro = true;
				if (ArribaoAbajo && !unasolavez)
				{
					// The DisparoPapel flags are raised only when the stored selection is
					// Kanika_Examen_Fallido. The exit handler clears them under the same check.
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
					unasolavez = true;
					// The up force comes esperaSecs after entry, 1 s by default. unasolavez stays
					// set for a further RecargaSecs, 3 s by default, so the next upward launch can
					// start no sooner than about 4 s after this one began.
					yield return new WaitForSeconds(esperaSecs);
					GameObject sonido = (GameObject)UnityEngine.Object.Instantiate(SonidoJumper, transform.position, transform.rotation);
					UnityEngine.Object.Destroy(sonido, 1.5f);
					theCollision.rigidbody.AddForce(Vector3.up * FuerzaHaciaArribaoAbajo);
					yield return new WaitForSeconds(RecargaSecs);
					unasolavez = false;
				}
				// These pushes run in sequence within this same coroutine. If the up launch also
				// ran, the forward force lands esperaSecs + RecargaSecs + esperaSecs after entry,
				// 5 s with the defaults.
				if (NorteoSur)
				{
					yield return new WaitForSeconds(esperaSecs);
					theCollision.rigidbody.AddForce(Vector3.forward * FuerzaNorteoSur);
					yield return new WaitForSeconds(2);
				}
				if (EsteOeste)
				{
					yield return new WaitForSeconds(esperaSecs);
					theCollision.rigidbody.AddForce(Vector3.right * FuerzaOesteoEste);
					yield return new WaitForSeconds(2);
				}
			}
		}
	}

	/// <summary>
	/// Waits esperaSecs and changes no state.
	/// </summary>
	public virtual IEnumerator esperaunpoco()
	{
		yield return new WaitForSeconds(esperaSecs);
	}

	public virtual IEnumerator OnTriggerExit(Collider theCollision)
	{
		if (theCollision.gameObject.tag != "Bolajuego")
		{
			yield break;
		}
		// Dentro is cleared at once, so a new entry can start during the restore delay. The
		// restore still applies after its wait, even if the ball has entered again.
		Dentro = false;
		yield return new WaitForSeconds(DevolverValoresEn);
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
