/*
 * At start, for each of ten PlayerPrefs keys that equals 1, activates the matching Kanika object
 * and its Trigger object. Nothing is ever deactivated, so an entry whose key is not 1 keeps the
 * active state the scene gave it. Update does nothing, so a key that changes later has no effect
 * until this component starts again.
 */
using UnityEngine;

public class Chk_Blokeo_Kanikas : MonoBehaviour 
{

	/// <summary>
	/// Each of these is activated together with the Trigger field of the same suffix, and the pair
	/// is keyed by one PlayerPrefs entry.
	/// </summary>
	public GameObject KanikaProtagonista;
	public GameObject KanikaPerezosa;
	public GameObject KanikaSaltarina;
	public GameObject KanikaRobusta;
	public GameObject KanikaRauda;
	public GameObject KanikaDiminuta;
	public GameObject KanikaDiminutaSaltarina;
	public GameObject KanikaCojinete;
	public GameObject KanikaMagnetica;
	public GameObject KanikaExamenFallido;
		
	public GameObject InfoKanikaProtagonista;
	public GameObject InfoKanikaPerezosa;
	public GameObject InfoKanikaSaltarina;
	public GameObject InfoKanikaRobusta;
	public GameObject InfoKanikaRauda;
	public GameObject InfoKanikaDiminuta;
	public GameObject InfoKanikaDiminutaSaltarina;
	public GameObject InfoKanikaCojinete;
	public GameObject InfoKanikaMagnetica;
	public GameObject InfoKanikaExamenFallido;

	/// <summary>
	/// Trigger objects are only switched on, always alongside their Kanika object and never on
	/// their own.
	/// </summary>
	public GameObject TriggerKanikaProtagonista;
	public GameObject TriggerKanikaPerezosa;
	public GameObject TriggerKanikaSaltarina;
	public GameObject TriggerKanikaRobusta;
	public GameObject TriggerKanikaRauda;
	public GameObject TriggerKanikaDiminuta;
	public GameObject TriggerKanikaDiminutaSaltarina;
	public GameObject TriggerKanikaCojinete;
	public GameObject TriggerKanikaMagnetica;
	public GameObject TriggerKanikaExamenFallido;


	/// <summary>
	/// When true, Start saves 1 under all ten keys before reading them. Those values stay in
	/// PlayerPrefs after the scene ends, so every entry also stays unlocked in later runs with this
	/// flag off.
	/// </summary>
	public bool ModoTesteo;

	// Use this for initialization
	void Start () 
	{
		// These writes come before the checks below, so the same Start call already sees every key
		// as 1.
		if (ModoTesteo)
		{				
				PlayerPrefs.SetInt("Kanika_Protagonista", 1);
				PlayerPrefs.SetInt("Kanika_Perezosa", 1);
				PlayerPrefs.SetInt("Kanika_Saltarina", 1);
				PlayerPrefs.SetInt("Kanika_Robusta", 1);
				PlayerPrefs.SetInt("Kanika_Rauda", 1);
				PlayerPrefs.SetInt("Kanika_Diminuta",1);
				PlayerPrefs.SetInt("Kanika_Diminuta_Saltarina", 1);		
				PlayerPrefs.SetInt("Kanika_Cojinete", 1);
				PlayerPrefs.SetInt("Kanika_Magnetica", 1);		
				PlayerPrefs.SetInt("Kanika_Examen_Fallido", 1);
		}
		
		
		//-------------AQUÍ LIBERAMOS---------
		
		if (PlayerPrefs.GetInt("Kanika_Protagonista") == 1) //KANIKA PROTA
			{
				// GetInt returns 0 for a key that was never saved, so on a fresh install these
				// objects keep the state the scene set for them.
				this.KanikaProtagonista.SetActive(true);
				this.TriggerKanikaProtagonista.SetActive(true);
			}
			
		// Only an exact 1 unlocks; any other stored value, such as 2, is treated like a locked
		// entry.
		if (PlayerPrefs.GetInt("Kanika_Perezosa") == 1) //KANIKA PEREZOSA
			{
				this.KanikaPerezosa.SetActive (true);
				this.TriggerKanikaPerezosa.SetActive (true);
			}
			
		if (PlayerPrefs.GetInt("Kanika_Saltarina") == 1) //KANIKA SALTARINA
			{
				this.KanikaSaltarina.SetActive (true);
				this.TriggerKanikaSaltarina.SetActive(true);
			}
			
		if (PlayerPrefs.GetInt("Kanika_Robusta") == 1) //KANIKA ROBUSTA
			{
				this.KanikaRobusta.SetActive(true);
				this.TriggerKanikaRobusta.SetActive(true);
			}
			
		if (PlayerPrefs.GetInt("Kanika_Rauda") == 1) //KANIKA RAUDA
			{
				this.KanikaRauda.SetActive (true);
				this.TriggerKanikaRauda.SetActive(true);
			}	
			
		if (PlayerPrefs.GetInt("Kanika_Diminuta") == 1) //KANIKA DIMINUTA
			{
				this.KanikaDiminuta.SetActive (true);
				this.TriggerKanikaDiminuta.SetActive(true);
			}
			
		if (PlayerPrefs.GetInt("Kanika_Diminuta_Saltarina") == 1) //KANIKA DIMINUTA SALTARINA
			{
				this.KanikaDiminutaSaltarina.SetActive(true);
				this.TriggerKanikaDiminutaSaltarina.SetActive(true);
			}
		
		
		if (PlayerPrefs.GetInt("Kanika_Cojinete") == 1) //KANIKA COJINETE
			{
				this.KanikaCojinete.SetActive (true);
				this.TriggerKanikaCojinete.SetActive(true);
			}
			
		if (PlayerPrefs.GetInt("Kanika_Magnetica") == 1) //KANIKA MAGNÉTICA
			{
				this.KanikaMagnetica.SetActive (true);
				this.TriggerKanikaMagnetica.SetActive(true);
			}
			
		// This is the last of the ten checks. They are independent of each other, so any mix of
		// keys can be unlocked.
		if (PlayerPrefs.GetInt("Kanika_Examen_Fallido") == 1) //KANIKA EXAMEN FALLIDO
			{
				this.KanikaExamenFallido.SetActive(true);
				this.TriggerKanikaExamenFallido.SetActive(true);
			}
				
					
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
