/*
 * Swaps each level's locked cube for its unlocked cube, from Dormitorio_2 through Dormitorio_9,
 * whenever that level's PlayerPrefs key equals 1. The check runs every frame, so an unlock saved
 * during the scene shows on the next frame. Nothing ever relocks a cube, and a key that is not 1
 * leaves both cubes in their scene state.
 */
using UnityEngine;

public class Chk_Bloqueadores_Fases : MonoBehaviour 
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
		// When true, saves 1 under all eight keys, so every level shows unlocked from the first
		// Update onward, and the keys stay set in later runs.
		if (ModoTesteo)
		{		
			PlayerPrefs.SetInt("Dormitorio_2", 1);
			PlayerPrefs.SetInt("Dormitorio_3", 1);
			PlayerPrefs.SetInt("Dormitorio_4", 1);
			PlayerPrefs.SetInt("Dormitorio_5", 1);			
			PlayerPrefs.SetInt("Dormitorio_6", 1);			
			PlayerPrefs.SetInt("Dormitorio_7", 1);			
			PlayerPrefs.SetInt("Dormitorio_8", 1);			
			PlayerPrefs.SetInt("Dormitorio_9", 1);
		}
					
	}
	
	/// <summary>
	/// Re-reads all eight keys every frame instead of once at start, so a key saved by another
	/// script takes effect without reloading the scene.
	/// </summary>
	void Update ()
	{
		// GetInt gives 0 for an unsaved key, so a level whose key was never saved stays locked.
		if (PlayerPrefs.GetInt("Dormitorio_2") == 1) //LIBERAR STAGE 02
			{
				this.CuboNivel2.SetActive(true);
				this.CuboNivel2Locked.SetActive(false);
			}
			
		if (PlayerPrefs.GetInt("Dormitorio_3") == 1) //LIBERAR STAGE 03
			{
				this.CuboNivel3.SetActive(true);
				this.CuboNivel3Locked.SetActive(false);				
			}
		
		if (PlayerPrefs.GetInt("Dormitorio_4") == 1) //LIBERAR STAGE 04
			{				
				this.CuboNivel4.SetActive(true);
				this.CuboNivel4Locked.SetActive(false);
			}
			
		if (PlayerPrefs.GetInt("Dormitorio_5") == 1) //LIBERAR STAGE 05
			{
				this.CuboNivel5.SetActive(true);
				this.CuboNivel5Locked.SetActive(false);				
			}
			
		if (PlayerPrefs.GetInt("Dormitorio_6") == 1) //LIBERAR STAGE 06
			{				
				this.CuboNivel6.SetActive(true);
				this.CuboNivel6Locked.SetActive(false);				
			}
			
		if (PlayerPrefs.GetInt("Dormitorio_7") == 1) //LIBERAR STAGE 07
			{				
				this.CuboNivel7.SetActive(true);
				this.CuboNivel7Locked.SetActive(false);				
			}
			
		if (PlayerPrefs.GetInt("Dormitorio_8") == 1) //LIBERAR STAGE 08
			{
				this.CuboNivel8.SetActive(true);
				this.CuboNivel8Locked.SetActive(false);		
			}
			
		if (PlayerPrefs.GetInt("Dormitorio_9") == 1) //LIBERAR STAGE 09
			{
				this.CuboNivel9.SetActive(true);
				this.CuboNivel9Locked.SetActive(false);
			}
	}
}
