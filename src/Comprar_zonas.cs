/*
 * Buys one of four zones for 10000 k-coins each when this object is clicked. Which zone a click
 * buys comes from the static flags cocina, salon, garage and calle. Update copies those flags into
 * the REAL fields for the Inspector and reloads kcoins from PlayerPrefs each frame. A purchase
 * deducts the price, saves the new total and the zone's Zona_ flag, and hides this object.
 */
using UnityEngine;

[System.Serializable]
public class Comprar_zonas : MonoBehaviour
{	
	public int kcoins;
	
	public GameObject Desactiva;
	public GameObject DesactivaOtro;
	
	
	public GameObject Activa;
	public GameObject ActivaOtro;
	
	public GameObject Yomismo;
	
	[System.NonSerialized]
	public static bool cocina;
	[System.NonSerialized]
	public static bool salon;
	[System.NonSerialized]
	public static bool garage;
	[System.NonSerialized]
	public static bool calle;
	
	public bool cocinaREAL;
	public bool salonREAL;
	public bool garageREAL;
	public bool calleREAL;
	
	public GameObject DebesAdquirir;
	
	public virtual void Start ()
	{
		

	}
	
	public virtual void Update ()
	{
		
		kcoins = PlayerPrefs.GetInt ("k-coins_totales");
		
		cocinaREAL = cocina;
		salonREAL = salon;
		garageREAL = garage;
		calleREAL = calle;
		
	}
	
	public virtual void OnMouseDown ()
	{
		
		if ((kcoins) >= 10000)
		{
			
			if (cocina) 
			
				if (PlayerPrefs.GetInt ("Zona_Cocina") == 0)
			{
				(kcoins) -= 10000;
				PlayerPrefs.SetInt ("k-coins_totales", kcoins);
				
				PlayerPrefs.SetInt ("Zona_Cocina", 1);
				
				Yomismo.SetActive (false);
			}
			
			
			// The else below belongs to the inner Zona_Cocina check. With salon set but
			// Zona_Cocina not yet 1, DebesAdquirir appears instead of a purchase; with salon
			// false, nothing happens.
			if (salon) 
			
				if (PlayerPrefs.GetInt ("Zona_Cocina") == 1)
			{
				
				if (PlayerPrefs.GetInt ("Zona_Salon") == 0) {
					
					(kcoins) -= 10000;
					PlayerPrefs.SetInt ("k-coins_totales", kcoins);
					
					PlayerPrefs.SetInt ("Zona_Salon", 1);
					
					Yomismo.SetActive (false);
				}
			} else {
				
				DebesAdquirir.SetActive (true);
				Yomismo.SetActive (false);
			}
			
			
			// Garage requires Zona_Salon and calle requires Zona_Garage in the same way. A zone
			// whose flag is already nonzero is skipped without charging.
			if (garage) 
			
				if (PlayerPrefs.GetInt ("Zona_Salon") == 1)
			{
				
				if (PlayerPrefs.GetInt ("Zona_Garage") == 0) {
					(kcoins) -= 10000;
					PlayerPrefs.SetInt ("k-coins_totales", kcoins);
					
					PlayerPrefs.SetInt ("Zona_Garage", 1);
					
					Yomismo.SetActive (false);
				}
			}
			else
			{
				
				DebesAdquirir.SetActive (true);
				Yomismo.SetActive (false);
			}
			
			if (calle) 
			
				if (PlayerPrefs.GetInt ("Zona_Garage") == 1)
			{
				
				if (PlayerPrefs.GetInt ("Zona_Calle") == 0) {
					(kcoins) -= 10000;
					PlayerPrefs.SetInt ("k-coins_totales", kcoins);
					
					PlayerPrefs.SetInt ("Zona_Calle", 1);
					
					Yomismo.SetActive (false);
				}
			} else
			{
				
				DebesAdquirir.SetActive (true);
				Yomismo.SetActive (false);
			}
			
			
		} else
		{
			// With fewer than 10000 coins, no zone is checked, and the Desactiva pair is swapped
			// for the Activa pair.
			Debug.Log ("Kcoins Insuficientes¡¡¡");
			Desactiva.SetActive (false);
			DesactivaOtro.SetActive (false);
			
			
			Activa.SetActive (true);
			ActivaOtro.SetActive (true);
			
		}
		
	}
	
	
	
	
}
