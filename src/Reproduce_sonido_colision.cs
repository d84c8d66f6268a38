using UnityEngine;
[RequireComponent(typeof(AudioSource))]				// Require AudioSource component

public class Reproduce_sonido_colision : MonoBehaviour 
{
	public AudioClip Sonido;
	/// <summary>
	/// Impacts with relative speed at or below this value make no sound.
	/// </summary>
	public float MagnitudColision;		// Velocidad de colision antes de reproducir el sonido
	public float Pprefs;

	public Reproduce_sonido_colision () {
		MagnitudColision = 2.0f;
	}

	public virtual void Start () {
		// Volume saved under FXVOLUMEN; a missing key reads as 0, which silences the source.
		Pprefs = PlayerPrefs.GetFloat("FXVOLUMEN");
		audio.volume = Pprefs;
	}
	
	public virtual void OnCollisionEnter ( Collision collision  )
	{
		if(!(collision.relativeVelocity.magnitude <= MagnitudColision)){
			audio.PlayOneShot (Sonido);	// Reproduce el sonido al volumen de la fuente (0.0 a 1.0)
		}
	}
}
