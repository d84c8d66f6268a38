/*
 * Activates exactly one of ten variant objects, chosen by the Kanika_Seleccionada string in
 * PlayerPrefs, and deactivates the other nine. The check runs once in Start, so a selection made
 * later only shows after the scene is loaded again. Each branch compares the whole string exactly,
 * so names that share a prefix, such as Kanika_Diminuta and Kanika_Diminuta_Saltarina, never both
 * match. A stored name matching none of the ten leaves every variant as it was placed in the
 * scene.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Kanica_Seleccionada : MonoBehaviour
{	
	/// <summary>
	/// All ten references must be assigned in the Inspector, because every matching branch calls
	/// SetActive on each of them and a missing one throws before the rest are set.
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
	
	/// <summary>
	/// Reads the stored name again for each branch. At most one branch can match, because the ten
	/// compared names are all different.
	/// </summary>
	public virtual void Start ()
	{
		
		// Each branch pairs one stored name with the field of the same words and leaves only that
		// variant active, e.g. Kanika_Protagonista keeps only KanikaProtagonista.
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Protagonista") 
		{	
			KanikaProtagonista.SetActive (true);
			KanikaPerezosa.SetActive (false);
			KanikaSaltarina.SetActive (false);
			KanikaRobusta.SetActive (false);
			KanikaRauda.SetActive (false);
			KanikaDiminuta.SetActive (false);
			KanikaDiminutaSaltarina.SetActive (false);
			KanikaCojinete.SetActive (false);
			KanikaMagnetica.SetActive (false);
			KanikaExamenFallido.SetActive (false);	
		} 
		
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Perezosa") 
		{
			KanikaProtagonista.SetActive(false);	
			KanikaPerezosa.SetActive(true);	
			KanikaSaltarina.SetActive(false);
			KanikaRobusta.SetActive(false);
			KanikaRauda.SetActive(false);
			KanikaDiminuta.SetActive(false);
			KanikaDiminutaSaltarina.SetActive(false);
			KanikaCojinete.SetActive(false);
			KanikaMagnetica.SetActive(false);
			KanikaExamenFallido.SetActive(false);	
		}
		
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Saltarina") 
		{
			KanikaProtagonista.SetActive(false);	
			KanikaPerezosa.SetActive(false);	
			KanikaSaltarina.SetActive(true);
			KanikaRobusta.SetActive(false);
			KanikaRauda.SetActive(false);
			KanikaDiminuta.SetActive(false);
			KanikaDiminutaSaltarina.SetActive(false);
			KanikaCojinete.SetActive(false);
			KanikaMagnetica.SetActive(false);
			KanikaExamenFallido.SetActive(false);	
		}
		
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Robusta") 
		{
			KanikaProtagonista.SetActive(false);	
			KanikaPerezosa.SetActive(false);	
			KanikaSaltarina.SetActive(false);
			KanikaRobusta.SetActive(true);
			KanikaRauda.SetActive(false);
			KanikaDiminuta.SetActive(false);
			KanikaDiminutaSaltarina.SetActive(false);
			KanikaCojinete.SetActive(false);
			KanikaMagnetica.SetActive(false);
			KanikaExamenFallido.SetActive(false);	
		}
		
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Rauda") 
		{
			KanikaProtagonista.SetActive(false);	
			KanikaPerezosa.SetActive(false);	
			KanikaSaltarina.SetActive(false);
			KanikaRobusta.SetActive(false);
			KanikaRauda.SetActive(true);
			KanikaDiminuta.SetActive(false);
			KanikaDiminutaSaltarina.SetActive(false);
			KanikaCojinete.SetActive(false);
			KanikaMagnetica.SetActive(false);
			KanikaExamenFallido.SetActive(false);	
		}
		
		// Adding a variant needs a new field, a new branch like this one, and a SetActive(false)
		// call for it in every other branch; otherwise two variants can end up active at once.
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Diminuta") 
		{
			KanikaProtagonista.SetActive(false);	
			KanikaPerezosa.SetActive(false);	
			KanikaSaltarina.SetActive(false);
			KanikaRobusta.SetActive(false);
			KanikaRauda.SetActive(false);
			KanikaDiminuta.SetActive(true);
			KanikaDiminutaSaltarina.SetActive(false);
			KanikaCojinete.SetActive(false);
			KanikaMagnetica.SetActive(false);
			KanikaExamenFallido.SetActive(false);	
		}
		
		// Exact match on the longer name, so the Kanika_Diminuta branch above does not fire for
		// this value.
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Diminuta_Saltarina") 
		{
			KanikaProtagonista.SetActive(false);	
			KanikaPerezosa.SetActive(false);	
			KanikaSaltarina.SetActive(false);
			KanikaRobusta.SetActive(false);
			KanikaRauda.SetActive(false);
			KanikaDiminuta.SetActive(false);
			KanikaDiminutaSaltarina.SetActive(true);
			KanikaCojinete.SetActive(false);
			KanikaMagnetica.SetActive(false);
			KanikaExamenFallido.SetActive(false);	
		}
		
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Cojinete") 
		{
			KanikaProtagonista.SetActive(false);	
			KanikaPerezosa.SetActive(false);	
			KanikaSaltarina.SetActive(false);
			KanikaRobusta.SetActive(false);
			KanikaRauda.SetActive(false);
			KanikaDiminuta.SetActive(false);
			KanikaDiminutaSaltarina.SetActive(false);
			KanikaCojinete.SetActive(true);
			KanikaMagnetica.SetActive(false);
			KanikaExamenFallido.SetActive(false);	
		}
		
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Magnetica") 
		{
			KanikaProtagonista.SetActive(false);	
			KanikaPerezosa.SetActive(false);	
			KanikaSaltarina.SetActive(false);
			KanikaRobusta.SetActive(false);
			KanikaRauda.SetActive(false);
			KanikaDiminuta.SetActive(false);
			KanikaDiminutaSaltarina.SetActive(false);
			KanikaCojinete.SetActive(false);
			KanikaMagnetica.SetActive(true);
			KanikaExamenFallido.SetActive(false);	
		}
		
		// Kanika_Examen_Fallido is also the value Chk_Examen_Fallido tests before lowering a
		// rigidbody's mass, so this variant and that mass change go together.
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Examen_Fallido") 
		{
			KanikaProtagonista.SetActive(false);	
			KanikaPerezosa.SetActive(false);	
			KanikaSaltarina.SetActive(false);
			KanikaRobusta.SetActive(false);
			KanikaRauda.SetActive(false);
			KanikaDiminuta.SetActive(false);
			KanikaDiminutaSaltarina.SetActive(false);
			KanikaCojinete.SetActive(false);
			KanikaMagnetica.SetActive(false);
			KanikaExamenFallido.SetActive(true);	
		}
		
	}
	
	
	/// <summary>
	/// Does nothing; the selection is applied only by Start.
	/// </summary>
	public virtual void Update ()
	{
		
	}
	
}
