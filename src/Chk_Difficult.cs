/*
 * Marks the stored Dificultad level once at start by showing its lit object and the unlit objects
 * of the other two, but only when the ENG flag is 1.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Difficult : MonoBehaviour
{	
	public GameObject facil;
	public GameObject facil_off;
	public GameObject normal;
	public GameObject normal_off;
	public GameObject dificil;
	public GameObject dificil_off;
	
	public bool SPA;
	
	public virtual void Start ()
	{
		
		if (PlayerPrefs.GetInt ("ENG") == 1) 
		{
			// Levels 1 and 0 give the same state, so an unset Dificultad, which reads as 0, shows
			// easy as selected. Values above 3 or below 0 match no branch and leave all six
			// objects untouched.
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
