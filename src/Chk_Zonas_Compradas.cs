/*
 * Replaces locked placeholders with the four zones whose Zona_ flags in PlayerPrefs are 1. Update
 * reads the flags again every frame, so a purchase written by Comprar_zonas appears on the next
 * frame without reloading.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Zonas_Compradas : MonoBehaviour
{	
	public GameObject ZonaCocina;
	public GameObject ZonaCocinaLocked;

	public GameObject ZonaGarage;
	public GameObject ZonaGarageLocked;

	public GameObject ZonaSalon;
	public GameObject ZonaSalonLocked;

	public GameObject ZonaCalle;
	public GameObject ZonaCalleLocked;

	public bool ModoTesteo;


	public virtual void Start ()
	{		
		// Test mode writes 1 to all four zone flags, and those values persist in PlayerPrefs
		// across runs.
		if (ModoTesteo)
		{
			PlayerPrefs.SetInt ("Zona_Cocina", 1);
			PlayerPrefs.SetInt ("Zona_Garage",1);
			PlayerPrefs.SetInt ("Zona_Salon",1);
			PlayerPrefs.SetInt ("Zona_Calle",1);
		

		}

	}
	
	public virtual void Update ()
	{

		// Only unlocks: if a flag goes back to 0, nothing here shows the locked object again.
		if (PlayerPrefs.GetInt ("Zona_Cocina") == 1) 
		{	
			ZonaCocina.SetActive(true);
			ZonaCocinaLocked.SetActive(false);
		} 

		if (PlayerPrefs.GetInt ("Zona_Garage") == 1) 
		{
			ZonaGarage.SetActive(true);
			ZonaGarageLocked.SetActive(false);
		} 

		if (PlayerPrefs.GetInt ("Zona_Salon") == 1) 
		{
			ZonaSalon.SetActive(true);
			ZonaSalonLocked.SetActive(false);
		} 

		if (PlayerPrefs.GetInt ("Zona_Calle") == 1) 
		{
			ZonaCalle.SetActive(true);
			ZonaCalleLocked.SetActive(false);
		} 
		
	}
	
	
}
