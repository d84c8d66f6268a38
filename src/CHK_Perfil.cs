/*
 * Each frame, for whichever language flag (ENG or SPA) equals 1, shows that language's object only
 * when the saved PlayerName is not its placeholder prompt, an empty string, one space or two
 * spaces.
 */
using UnityEngine;

public class CHK_Perfil : MonoBehaviour {

	public GameObject Yomismo;
	public GameObject YomismoENG;

	void Start ()
	{
	}
	
	
	void Update () 
	{
		//Y EN INGLÉS...
		if (PlayerPrefs.GetInt ("ENG") == 1) {
			
			// The English prompt starts with a space, so a saved name of "Enter Your Name" without
			// that space counts as a real name and shows the object.
			if (PlayerPrefs.GetString("PlayerName") != " Enter Your Name") 
				{ this.YomismoENG.SetActive (true); }
			
			if (PlayerPrefs.GetString("PlayerName") == " Enter Your Name") 
				{ this.YomismoENG.SetActive (false); }
			
			// These later checks override the first one: an empty or blank name differs from the
			// prompt, so it is activated above and then hidden again here within the same frame.
			if (PlayerPrefs.GetString("PlayerName") == string.Empty) 
				{ this.YomismoENG.SetActive (false); }
			
			if (PlayerPrefs.GetString("PlayerName") == " ") 
				{ this.YomismoENG.SetActive (false); }
			
			if (PlayerPrefs.GetString("PlayerName") == "  ") 
				{ this.YomismoENG.SetActive (false); }
			
		}
		
//------------------- COMIENZO DE ESPAÑOL ---------------------------
		
		
		if (PlayerPrefs.GetInt ("SPA") == 1) {
			
			// If both flags are 1, both blocks run in the same frame, and each one only touches
			// its own object.
			if (PlayerPrefs.GetString("PlayerName") != "Introduce tu Nombre") 
				{ this.Yomismo.SetActive (true);}
			
			if (PlayerPrefs.GetString("PlayerName") == "Introduce tu Nombre") 
				{ this.Yomismo.SetActive (false); }
			
			if (PlayerPrefs.GetString("PlayerName") == string.Empty) 
				{ this.Yomismo.SetActive (false); }
			
			if (PlayerPrefs.GetString("PlayerName") == " ") 
				{ this.Yomismo.SetActive (false); }
			
			if (PlayerPrefs.GetString("PlayerName") == "  ") 
				{ this.Yomismo.SetActive (false); }
			
		}
		
		
		
	}
}
