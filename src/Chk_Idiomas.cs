/*
 * Every frame, shows Esp or Eng according to the ENG and SPA flags, so a language change shows up
 * without reloading. SPA is checked last and wins if both are 1.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Idiomas : MonoBehaviour
{	
	
	public GameObject Esp;
	public GameObject Eng;
	
	
	public virtual void Start ()
	{
		
		
	}
	
	public virtual void Update ()
	{
		
		if (PlayerPrefs.GetInt ("ENG") == 1) 
		{	

			
			Eng.SetActive (true);
			
			Esp.SetActive (false);
			
		} 

		if (PlayerPrefs.GetInt ("SPA") == 1) 
		{

			Esp.SetActive (true);
			
			Eng.SetActive (false);
			
		} 

		
	}



}
