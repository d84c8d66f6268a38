/*
 * Swaps locked placeholders for playable level cubes for levels 2 to 9, based on the integer flags
 * Salon_2 to Salon_9 in PlayerPrefs. Start can first force every flag to 1, and then calls UnaVez
 * once to do the swap.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Bloqueadores_Salon : MonoBehaviour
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
	/// When ticked in the Inspector, Start writes 1 to all eight Salon flags before they are
	/// checked; those writes persist in PlayerPrefs, so the levels stay unlocked in later runs even
	/// after the box is cleared.
	/// </summary>
	public bool ModoTesteo;
	
	public virtual void Start ()
	{
		if (ModoTesteo)
		{
			PlayerPrefs.SetInt ("Salon_2", 1);
			PlayerPrefs.SetInt ("Salon_3",1);
			PlayerPrefs.SetInt ("Salon_4",1);
			PlayerPrefs.SetInt ("Salon_5",1);
			PlayerPrefs.SetInt ("Salon_6",1);
			PlayerPrefs.SetInt ("Salon_7",1);
			PlayerPrefs.SetInt ("Salon_8",1);
			PlayerPrefs.SetInt ("Salon_9",1);
		}
		
		UnaVez ();
	}

	/// <summary>
	/// Each level is checked on its own. A flag equal to 1 activates the cube and hides its locked
	/// twin; 0, an unset key (read as 0) or any other value leaves both objects as placed in the
	/// scene.
	/// </summary>
	public virtual void UnaVez ()
	{

		if (PlayerPrefs.GetInt ("Salon_2") == 1) 
		{	
			CuboNivel2.SetActive(true);
			CuboNivel2Locked.SetActive(false);
		} 

		if (PlayerPrefs.GetInt ("Salon_3") == 1) 
		{
			CuboNivel3.SetActive(true);
			CuboNivel3Locked.SetActive(false);
		}

		if (PlayerPrefs.GetInt ("Salon_4") == 1) 
		{
			CuboNivel4.SetActive(true);
			CuboNivel4Locked.SetActive(false);
		}

		if (PlayerPrefs.GetInt ("Salon_5") == 1) 
		{
			CuboNivel5.SetActive(true);
			CuboNivel5Locked.SetActive(false);
		}

		if (PlayerPrefs.GetInt ("Salon_6") == 1) 
		{
			CuboNivel6.SetActive(true);
			CuboNivel6Locked.SetActive(false);
		}

		if (PlayerPrefs.GetInt ("Salon_7") == 1) 
		{
			CuboNivel7.SetActive(true);
			CuboNivel7Locked.SetActive(false);
		}

		if (PlayerPrefs.GetInt ("Salon_8") == 1) 
		{
			CuboNivel8.SetActive(true);
			CuboNivel8Locked.SetActive(false);
		}

		if (PlayerPrefs.GetInt ("Salon_9") == 1) 
		{
			CuboNivel9.SetActive(true);
			CuboNivel9Locked.SetActive(false);
		}
	}

}
