/*
 * Shows the playable cube and hides the locked cube for each of levels 2 to 9 whose Garage_ flag
 * in PlayerPrefs is 1. Start applies the optional test override first and then runs the check once
 * through UnaVez.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Bloqueadores_garage : MonoBehaviour
{	
	public GameObject CuboNivel2;
	public GameObject CuboNivel2Locked;

	public GameObject CuboNivel3;
	public GameObject CuboNivel3Locked;

	public GameObject CuboNivel4;
	public GameObject CuboNivel4Locked;

	public GameObject CuboNivel5;
	public GameObject CuboNivel5Locked;

	public GameObject CuboNivel6;
	public GameObject CuboNivel6Locked;

	public GameObject CuboNivel7;

	public GameObject CuboNivel7Locked;
	public GameObject CuboNivel8;
	public GameObject CuboNivel8Locked;
	public GameObject CuboNivel9;
	public GameObject CuboNivel9Locked;
	/// <summary>
	/// Test mode stores 1 under Garage_2 to Garage_9; PlayerPrefs keeps these values, so they
	/// remain unlocked in later sessions after the flag is turned off.
	/// </summary>
	public bool ModoTesteo;
	
	public virtual void Start ()
	{
		if (ModoTesteo)
		{
			PlayerPrefs.SetInt ("Garage_2", 1);
			PlayerPrefs.SetInt ("Garage_3",1);
			PlayerPrefs.SetInt ("Garage_4",1);
			PlayerPrefs.SetInt ("Garage_5",1);
			PlayerPrefs.SetInt ("Garage_6",1);
			PlayerPrefs.SetInt ("Garage_7",1);
			PlayerPrefs.SetInt ("Garage_8",1);
			PlayerPrefs.SetInt ("Garage_9",1);
		}

		UnaVez ();
	}

	/// <summary>
	/// Only unlocks. A flag other than 1 never reactivates a locked cube or hides a playable one,
	/// so the scene's initial state decides what those levels look like.
	/// </summary>
	public virtual void UnaVez ()
	{
		
		if (PlayerPrefs.GetInt ("Garage_2") == 1) 
		{	
			CuboNivel2.SetActive(true);
			CuboNivel2Locked.SetActive(false);
		} 
		
		if (PlayerPrefs.GetInt ("Garage_3") == 1) 
		{
			CuboNivel3.SetActive(true);
			CuboNivel3Locked.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt ("Garage_4") == 1) 
		{
			CuboNivel4.SetActive(true);
			CuboNivel4Locked.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt ("Garage_5") == 1) 
		{
			CuboNivel5.SetActive(true);
			CuboNivel5Locked.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt ("Garage_6") == 1) 
		{
			CuboNivel6.SetActive(true);
			CuboNivel6Locked.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt ("Garage_7") == 1) 
		{
			CuboNivel7.SetActive(true);
			CuboNivel7Locked.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt ("Garage_8") == 1) 
		{
			CuboNivel8.SetActive(true);
			CuboNivel8Locked.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt ("Garage_9") == 1) 
		{
			CuboNivel9.SetActive(true);
			CuboNivel9Locked.SetActive(false);
		}
	}

}
