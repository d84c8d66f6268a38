/*
 * On a click, stores the chosen language as SPA 1 and ENG 0 when espanol is set, or the reverse
 * otherwise, then hides Idiomas and shows Perfil.
 */
using System;
using UnityEngine;

[Serializable]
public class Tocar_bandera : MonoBehaviour
{
	public GameObject Idiomas;
	public GameObject Perfil;
	public int SPA;
	public int ENG;
	public bool espanol;

	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void OnMouseDown ()
	{
		if (espanol == true) {
			PlayerPrefs.SetInt ("SPA", 1);
			PlayerPrefs.SetInt ("ENG", 0);
		}
		if (espanol == false) {
			PlayerPrefs.SetInt ("SPA", 0);
			PlayerPrefs.SetInt ("ENG", 1);
		}		
		Idiomas.SetActive (false);
		Perfil.SetActive (true);
	}
}
