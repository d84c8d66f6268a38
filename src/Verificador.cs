/*
 * Sends a returning player straight to the level named by pistaCargar, or shows the idiomas panel.
 * For the language flagged 1, any saved name other than that language's placeholder or a blank
 * entry loads the level, and those entries show the panel. Unset keys read as 0 and as an empty
 * string, so a first run shows the panel.
 */
using System;
using UnityEngine;

[Serializable]
public class Verificador : MonoBehaviour
{
	public string pistaCargar = "mapa_";
	public GameObject idiomas;

	public virtual void Start ()
	{
		// The panel checks are not exclusive. Blank names of one or two spaces also count as no name,
		// so they load nothing.
		if (PlayerPrefs.GetInt ("ENG") == 1) {
			// The English placeholder starts with a space and the Spanish one does not; each list
			// must match its own text exactly.
			if (Array.IndexOf (new string[] { " Enter Your Name", string.Empty, " ", "  " }, PlayerPrefs.GetString ("PlayerName")) < 0)
				Application.LoadLevel (pistaCargar);
			if (PlayerPrefs.GetString ("PlayerName") == " Enter Your Name")
				idiomas.SetActive (true);
			if (PlayerPrefs.GetString ("PlayerName") == string.Empty)
				idiomas.SetActive (true);
			if (PlayerPrefs.GetString ("PlayerName") == " ")
				idiomas.SetActive (true);
			if (PlayerPrefs.GetString ("PlayerName") == "  ")
				idiomas.SetActive (true);
		}
		
		if (PlayerPrefs.GetInt ("SPA") == 1) {
			if (Array.IndexOf (new string[] { "Introduce tu Nombre", string.Empty, " ", "  " }, PlayerPrefs.GetString ("PlayerName")) < 0)
				Application.LoadLevel (pistaCargar);
			if (PlayerPrefs.GetString ("PlayerName") == "Introduce tu Nombre")
				idiomas.SetActive (true);
			if (PlayerPrefs.GetString ("PlayerName") == string.Empty)
				idiomas.SetActive (true);
			if (PlayerPrefs.GetString ("PlayerName") == " ")
				idiomas.SetActive (true);
			if (PlayerPrefs.GetString ("PlayerName") == "  ")
				idiomas.SetActive (true);
		}
		
		// Tocar_bandera writes one of SPA and ENG as 0, so after a choice there one of these two
		// checks activates idiomas too.
		if (PlayerPrefs.GetInt ("ENG") == 0)
			idiomas.SetActive (true);
		
		if (PlayerPrefs.GetInt ("SPA") == 0)
			idiomas.SetActive (true);
	}
}
