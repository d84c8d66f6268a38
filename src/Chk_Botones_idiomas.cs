/*
 * Shows either the Spanish or the English back and play buttons once at start, according to the
 * SPA and ENG flags in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Botones_idiomas : MonoBehaviour {

	public GameObject BotonAtras;	
	public GameObject BotonJugar;
	public GameObject BotonBack;
	public GameObject BotonPlay;
	
	
	public virtual void Start ()
	{
		
		if (PlayerPrefs.GetInt ("SPA") == 1) 
		{	
			BotonAtras.SetActive(true);	
			BotonJugar.SetActive(true);
			BotonBack.SetActive(false);	
			BotonPlay.SetActive(false);
		} 
		

		
		// Checked after SPA, so English wins if both flags are 1; if neither is 1, all four
		// buttons keep their scene state.
		if (PlayerPrefs.GetInt ("ENG") == 1) 
		{
			BotonAtras.SetActive(false);	
			BotonJugar.SetActive(false);
			BotonBack.SetActive(true);	
			BotonPlay.SetActive(true);
		}
		
	}
	public virtual void Update ()
	{
		
	}
	
	
}
