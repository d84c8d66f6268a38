/*
 * Performs the Esp/Eng language switch once in Start, so later changes to SPA or ENG only show
 * after the scene loads again. SPA wins if both are 1.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Idiomas_EnStart : MonoBehaviour
{	
	
	public GameObject Esp;
	public GameObject Eng;
	
	
	public virtual void Awake ()
	{
		
	}
	
	public virtual void Start ()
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
