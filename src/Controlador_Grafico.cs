/*
 * Sets the game's rendering quality and a matching row of on/off indicator objects from the saved
 * graphics level. Start reads the integer stored under NVGRAF in PlayerPrefs and compares it
 * against 0 through 5. The matching branch activates that level's plain object, hides its _off
 * twin, does the reverse for the other five pairs, and sets QualitySettings.currentLevel. Nothing
 * is saved here, so the stored value must already be written when Start runs.
 */
using UnityEngine;

public class Controlador_Grafico : MonoBehaviour {

	/// <summary>
	/// Six pairs of indicators, one pair per level; within a pair the plain object shows the
	/// selected state and the _off object the unselected one.
	/// </summary>
	public GameObject Alta;
	public GameObject Alta_off;
	public GameObject Baja;
	public GameObject Baja_off;
	public GameObject Muy_Alta;
	public GameObject Muy_Alta_off;
	public GameObject Muy_Baja;
	public GameObject Muy_Baja_off;
	public GameObject Normal;
	public GameObject Normal_off;
	public GameObject Ultra;
	public GameObject Ultra_off;
	public int NIVELGRAFICO;

	// Use this for initialization
	void Start () {
		
		//GFX MUY BAJA
		if(PlayerPrefs.GetInt("NVGRAF")==0)
		{
			// Every branch writes all twelve objects, so the result does not depend on what the
			// scene had active; a missing key reads as 0 and lands here, while a stored value
			// outside 0 to 5 matches no branch and leaves objects and quality as they were.
			Alta.SetActive(false);
			Alta_off.SetActive(true);
			Baja.SetActive(false);
			Baja_off.SetActive(true);
			Muy_Alta.SetActive(false);
			Muy_Alta_off.SetActive(true);
			Muy_Baja.SetActive(true);
			Muy_Baja_off.SetActive(false);
			Normal.SetActive(false);
			Normal_off.SetActive(true);
			Ultra.SetActive(false);
			Ultra_off.SetActive(true);
			// Levels map in order: 0 Fastest, 1 Fast, 2 Simple, 3 Good, 4 Beautiful, 5 Fantastic.
			QualitySettings.currentLevel = QualityLevel.Fastest;
		}
		
		//GFX BAJA
		if(PlayerPrefs.GetInt("NVGRAF")==1)
		{
			Alta.SetActive(false);
			Alta_off.SetActive(true);
			Baja.SetActive(true);
			Baja_off.SetActive(false);
			Muy_Alta.SetActive(false);
			Muy_Alta_off.SetActive(true);
			Muy_Baja.SetActive(false);
			Muy_Baja_off.SetActive(true);
			Normal.SetActive(false);
			Normal_off.SetActive(true);
			Ultra.SetActive(false);
			Ultra_off.SetActive(true);
			QualitySettings.currentLevel = QualityLevel.Fast;
		}
		
		//GFX NORMAL
		if(PlayerPrefs.GetInt("NVGRAF")==2)
		{
			Alta.SetActive(false);
			Alta_off.SetActive(true);
			Baja.SetActive(false);
			Baja_off.SetActive(true);
			Muy_Alta.SetActive(false);
			Muy_Alta_off.SetActive(true);
			Muy_Baja.SetActive(false);
			Muy_Baja_off.SetActive(true);
			Normal.SetActive(true);
			Normal_off.SetActive(false);
			Ultra.SetActive(false);
			Ultra_off.SetActive(true);
			QualitySettings.currentLevel = QualityLevel.Simple;
		}
		
		//GFX ALTA
		if(PlayerPrefs.GetInt("NVGRAF")==3)
		{
			Alta.SetActive(true);
			Alta_off.SetActive(false);
			Baja.SetActive(false);
			Baja_off.SetActive(true);
			Muy_Alta.SetActive(false);
			Muy_Alta_off.SetActive(true);
			Muy_Baja.SetActive(false);
			Muy_Baja_off.SetActive(true);
			Normal.SetActive(false);
			Normal_off.SetActive(true);
			Ultra.SetActive(false);
			Ultra_off.SetActive(true);
			QualitySettings.currentLevel = QualityLevel.Good;
		}

		//GFX MUY ALTA
		if(PlayerPrefs.GetInt("NVGRAF")==4)
		{
			Alta.SetActive(false);
			Alta_off.SetActive(true);
			Baja.SetActive(false);
			Baja_off.SetActive(true);
			Muy_Alta.SetActive(true);
			Muy_Alta_off.SetActive(false);
			Muy_Baja.SetActive(false);
			Muy_Baja_off.SetActive(true);
			Normal.SetActive(false);
			Normal_off.SetActive(true);
			Ultra.SetActive(false);
			Ultra_off.SetActive(true);
			QualitySettings.currentLevel = QualityLevel.Beautiful;
		}

		//GFX ULTRA
		if(PlayerPrefs.GetInt("NVGRAF")==5)
		{
			Alta.SetActive(false);
			Alta_off.SetActive(true);
			Baja.SetActive(false);
			Baja_off.SetActive(true);
			Muy_Alta.SetActive(false);
			Muy_Alta_off.SetActive(true);
			Muy_Baja.SetActive(false);
			Muy_Baja_off.SetActive(true);
			Normal.SetActive(false);
			Normal_off.SetActive(true);
			Ultra.SetActive(true);
			Ultra_off.SetActive(false);
			QualitySettings.currentLevel = QualityLevel.Fantastic;
		}
	}
}
