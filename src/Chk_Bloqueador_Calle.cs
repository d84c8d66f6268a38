/*
 * At start, for each key from Calle_2 through Calle_9 that equals 1, activates that level's cube
 * and hides its locked cube. A key that is not 1 changes nothing, so both cubes keep their scene
 * state. UnaVez is public, so it can be called again later to refresh the cubes after a key has
 * been saved.
 */
using UnityEngine;

public class Chk_Bloqueador_Calle : MonoBehaviour 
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
	/// When true, Start saves 1 under all eight Calle keys, and those values stay saved after the
	/// scene ends.
	/// </summary>
	public bool ModoTesteo;

	// Use this for initialization
	void Start () 
	{
		if (ModoTesteo)
		{		
			PlayerPrefs.SetInt("Calle_2", 1);
			PlayerPrefs.SetInt("Calle_3", 1);
			PlayerPrefs.SetInt("Calle_4", 1);
			PlayerPrefs.SetInt("Calle_5", 1);			
			PlayerPrefs.SetInt("Calle_6", 1);			
			PlayerPrefs.SetInt("Calle_7", 1);			
			PlayerPrefs.SetInt("Calle_8", 1);			
			PlayerPrefs.SetInt("Calle_9", 1);
		}
		
		// Called after the test-mode writes so that, in test mode, every level already shows as
		// unlocked on this first pass.
		UnaVez();
					
	}
	
	/// <summary>
	/// Only unlocks: calling it again after a key has gone back to 0 leaves the cube shown and the
	/// locked cube hidden.
	/// </summary>
	public void UnaVez ()
	{
		// The checks start at stage 2; this class has no fields or key for a first stage.
		if (PlayerPrefs.GetInt("Calle_2") == 1) //LIBERAR CALLE STAGE 02
			{
				this.CuboNivel2.SetActive(true);
				this.CuboNivel2Locked.SetActive(false);
			}
			
		if (PlayerPrefs.GetInt("Calle_3") == 1) //LIBERAR CALLE STAGE 03
			{
				this.CuboNivel3.SetActive(true);
				this.CuboNivel3Locked.SetActive(false);				
			}
		
		if (PlayerPrefs.GetInt("Calle_4") == 1) //LIBERAR CALLE STAGE 04
			{				
				this.CuboNivel4.SetActive(true);
				this.CuboNivel4Locked.SetActive(false);
			}
			
		if (PlayerPrefs.GetInt("Calle_5") == 1) //LIBERAR CALLE STAGE 05
			{
				this.CuboNivel5.SetActive(true);
				this.CuboNivel5Locked.SetActive(false);				
			}
			
		if (PlayerPrefs.GetInt("Calle_6") == 1) //LIBERAR CALLE STAGE 06
			{				
				this.CuboNivel6.SetActive(true);
				this.CuboNivel6Locked.SetActive(false);				
			}
			
		if (PlayerPrefs.GetInt("Calle_7") == 1) //LIBERAR CALLE STAGE 07
			{				
				this.CuboNivel7.SetActive(true);
				this.CuboNivel7Locked.SetActive(false);				
			}
			
		if (PlayerPrefs.GetInt("Calle_8") == 1) //LIBERAR CALLE STAGE 08
			{
				this.CuboNivel8.SetActive(true);
				this.CuboNivel8Locked.SetActive(false);		
			}
			
		if (PlayerPrefs.GetInt("Calle_9") == 1) //LIBERAR CALLE STAGE 09
			{
				this.CuboNivel9.SetActive(true);
				this.CuboNivel9Locked.SetActive(false);
			}
	}
}
