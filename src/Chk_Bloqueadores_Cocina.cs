/*
 * At start, for each key from Cocina_2 through Cocina_9 that equals 1, activates that level's cube
 * and hides its locked cube. A key that is not 1 leaves both cubes as the scene set them.
 * ModoTesteo first saves all eight keys as 1, and they stay saved. UnaVez is public, so other code
 * can call it again to pick up newly saved keys.
 */
using UnityEngine;

public class Chk_Bloqueadores_Cocina : MonoBehaviour 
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
	

	public bool ModoTesteo;

	// Use this for initialization
	void Start () 
	{
		if (ModoTesteo)
		{		
			PlayerPrefs.SetInt("Cocina_2", 1);
			PlayerPrefs.SetInt("Cocina_3", 1);
			PlayerPrefs.SetInt("Cocina_4", 1);
			PlayerPrefs.SetInt("Cocina_5", 1);			
			PlayerPrefs.SetInt("Cocina_6", 1);			
			PlayerPrefs.SetInt("Cocina_7", 1);			
			PlayerPrefs.SetInt("Cocina_8", 1);			
			PlayerPrefs.SetInt("Cocina_9", 1);
		}
		// Runs after the ModoTesteo writes, so in test mode every cube already shows unlocked on
		// the first pass.
		UnaVez();
					
	}
	
	/// <summary>
	/// Only ever unlocks; a key that later returns to 0 does not bring the locked cube back.
	/// </summary>
	public void UnaVez ()
	{
		// GetInt gives 0 for an unsaved key, so a level whose key was never saved stays locked.
		if (PlayerPrefs.GetInt("Cocina_2") == 1) //LIBERAR COCINA STAGE 02
			{
				this.CuboNivel2.SetActive(true);
				this.CuboNivel2Locked.SetActive(false);
			}
			
		if (PlayerPrefs.GetInt("Cocina_3") == 1) //LIBERAR COCINA STAGE 03
			{
				this.CuboNivel3.SetActive(true);
				this.CuboNivel3Locked.SetActive(false);				
			}
		
		if (PlayerPrefs.GetInt("Cocina_4") == 1) //LIBERAR COCINA STAGE 04
			{				
				this.CuboNivel4.SetActive(true);
				this.CuboNivel4Locked.SetActive(false);
			}
			
		if (PlayerPrefs.GetInt("Cocina_5") == 1) //LIBERAR COCINA STAGE 05
			{
				this.CuboNivel5.SetActive(true);
				this.CuboNivel5Locked.SetActive(false);				
			}
			
		if (PlayerPrefs.GetInt("Cocina_6") == 1) //LIBERAR COCINA STAGE 06
			{				
				this.CuboNivel6.SetActive(true);
				this.CuboNivel6Locked.SetActive(false);				
			}
			
		if (PlayerPrefs.GetInt("Cocina_7") == 1) //LIBERAR COCINA STAGE 07
			{				
				this.CuboNivel7.SetActive(true);
				this.CuboNivel7Locked.SetActive(false);				
			}
			
		if (PlayerPrefs.GetInt("Cocina_8") == 1) //LIBERAR COCINA STAGE 08
			{
				this.CuboNivel8.SetActive(true);
				this.CuboNivel8Locked.SetActive(false);		
			}
			
		if (PlayerPrefs.GetInt("Cocina_9") == 1) //LIBERAR COCINA STAGE 09
			{
				this.CuboNivel9.SetActive(true);
				this.CuboNivel9Locked.SetActive(false);
			}
	}
}
