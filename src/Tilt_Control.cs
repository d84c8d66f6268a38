/*
 * Shows one of three control icons, tilt, d-pad or the one keyed TILTH, for the saved language,
 * reading the SPA/ENG and TILT/DPAD/TILTH flags from PlayerPrefs every frame. In the Spanish block
 * the icons without _UK switch between their on and off versions and every _UK object is hidden.
 * The English block does the reverse. Within a language the mode checks run in order, so if
 * several mode flags are 1 the last one checked wins. An unstored flag reads as 0, so with no
 * flags set the objects keep whatever state they had.
 */
using System;
using UnityEngine;

[Serializable]
public class Tilt_Control : MonoBehaviour
{
	public GameObject Gyro;
	public GameObject Gyro_off;
	public GameObject Toque;
	public GameObject Toque_off;
	public GameObject Gyro_UK;
	public GameObject Gyro_off_UK;
	public GameObject Toque_UK;
	public GameObject Toque_off_UK;
	public GameObject GyroH;
	public GameObject GyroH_off;
	public GameObject GyroH_UK;
	public GameObject GyroH_off_UK;

	public virtual void Update ()
	{
		// Every branch sets all twelve objects, so if SPA and ENG are both 1 the English block
		// below overwrites everything set here.
		if (PlayerPrefs.GetInt ("SPA") == 1) {
			if (PlayerPrefs.GetInt ("TILT") == 1) {
				Gyro.SetActive(true);
				Gyro_off.SetActive (false);
				
				Toque.SetActive(false);
				Toque_off.SetActive (true);
				
				Gyro_UK.SetActive(false);
				Gyro_off_UK.SetActive (false);
				
				Toque_UK.SetActive(false);
				Toque_off_UK.SetActive (false);
				
				GyroH.SetActive(false);
				GyroH_off.SetActive (true);
				
				GyroH_UK.SetActive(false);
				GyroH_off_UK.SetActive (false);
			}
			
			if (PlayerPrefs.GetInt ("DPAD") == 1) {
				Gyro.SetActive(false);
				Gyro_off.SetActive (true);
				
				Toque.SetActive(true);
				Toque_off.SetActive (false);
				
				Gyro_UK.SetActive(false);
				Gyro_off_UK.SetActive (false);
				
				Toque_UK.SetActive(false);
				Toque_off_UK.SetActive (false);
				
				GyroH.SetActive(false);
				GyroH_off.SetActive (true);
				
				GyroH_UK.SetActive(false);
				GyroH_off_UK.SetActive (false);
			}
			
			// TILTH turns on GyroH and leaves both Gyro and Toque on their off icons.
			if (PlayerPrefs.GetInt ("TILTH") == 1) {
				Gyro.SetActive(false);
				Gyro_off.SetActive (true);
				
				Toque.SetActive(false);
				Toque_off.SetActive (true);
				
				Gyro_UK.SetActive(false);
				Gyro_off_UK.SetActive (false);
				
				Toque_UK.SetActive(false);
				Toque_off_UK.SetActive (false);
				
				GyroH.SetActive(true);
				GyroH_off.SetActive (false);
				
				GyroH_UK.SetActive(false);
				GyroH_off_UK.SetActive (false);
			}
		}
		
		if (PlayerPrefs.GetInt ("ENG") == 1) {
			if (PlayerPrefs.GetInt ("TILT") == 1) {
				Gyro.SetActive(false);
				Gyro_off.SetActive (false);
				
				Toque.SetActive(false);
				Toque_off.SetActive (false);
				
				Gyro_UK.SetActive(true);
				Gyro_off_UK.SetActive (false);
				
				Toque_UK.SetActive(false);
				Toque_off_UK.SetActive (true);
				
				GyroH.SetActive(false);
				GyroH_off.SetActive (false);
				
				GyroH_UK.SetActive(false);
				GyroH_off_UK.SetActive (true);
			}
			
			if (PlayerPrefs.GetInt ("DPAD") == 1) {
				Gyro.SetActive(false);
				Gyro_off.SetActive (false);
				
				Toque.SetActive(false);
				Toque_off.SetActive (false);
				
				Gyro_UK.SetActive(false);
				Gyro_off_UK.SetActive (true);
				
				Toque_UK.SetActive(true);
				Toque_off_UK.SetActive (false);
				
				GyroH.SetActive(false);
				GyroH_off.SetActive (false);
				
				GyroH_UK.SetActive(false);
				GyroH_off_UK.SetActive (true);
			}
			
			if (PlayerPrefs.GetInt ("TILTH") == 1) {
				Gyro.SetActive(false);
				Gyro_off.SetActive (false);
				
				Toque.SetActive(false);
				Toque_off.SetActive (false);
				
				Gyro_UK.SetActive(false);
				Gyro_off_UK.SetActive (true);
				
				Toque_UK.SetActive(false);
				Toque_off_UK.SetActive (true);
				
				GyroH.SetActive(false);
				GyroH_off.SetActive (false);
				
				GyroH_UK.SetActive(true);
				GyroH_off_UK.SetActive (false);
			}
		}
	}
}
