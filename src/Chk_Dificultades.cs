/*
 * Marks the selected difficulty once at start. It shows the lit object for the stored Dificultad
 * level and the unlit objects for the other two, and runs only when the SPA flag in PlayerPrefs is
 * 1.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Dificultades : MonoBehaviour
{	
	public GameObject facil;
	public GameObject facil_off;
	public GameObject normal;
	public GameObject normal_off;
	public GameObject dificil;
	public GameObject dificil_off;
	
	public bool SPA = true;
	
	
	public virtual void Start ()
	{
		
		if (PlayerPrefs.GetInt ("SPA") == 1) 
		{

			if (PlayerPrefs.GetInt ("Dificultad") == 1) {
				facil.SetActive (true);
			facil_off.SetActive (false);
			normal.SetActive (false);
			normal_off.SetActive (true);
			dificil.SetActive (false);
			dificil_off.SetActive (true);
	}
			if (PlayerPrefs.GetInt ("Dificultad") == 2) {
				facil.SetActive (false);
			facil_off.SetActive (true);
			normal.SetActive (true);
			normal_off.SetActive (false);
			dificil.SetActive (false);
			dificil_off.SetActive (true);
	}
			if (PlayerPrefs.GetInt ("Dificultad") == 3) {
				facil.SetActive (false);
			facil_off.SetActive (true);
			normal.SetActive (false);
			normal_off.SetActive (true);
			dificil.SetActive (true);
			dificil_off.SetActive (false);
	}
			// Same state as level 1, so a Dificultad that was never saved (read as 0) shows easy
			// selected. Any value outside 0 to 3 changes nothing.
			if (PlayerPrefs.GetInt ("Dificultad") == 0) {
				facil.SetActive (true);
			facil_off.SetActive (false);
			normal.SetActive (false);
			normal_off.SetActive (true);
			dificil.SetActive (false);
			dificil_off.SetActive (true);
	}
	}
	}
	
	public virtual void Update ()
	{
		
	}
	
}
