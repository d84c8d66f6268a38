/*
 * Acts as one button for choosing the control scheme: on click it lights its own indicator pair,
 * dims the other two, and saves the choice as three PlayerPrefs flags TILT, DPAD and TILTH,
 * exactly one of them set to 1.
 */
using UnityEngine;

public class Controles_Globales : MonoBehaviour {
	
	public bool Gyroscopio;
	public GameObject Gyro;
	public GameObject Gyro_off;
	
	public bool TocarPantalla;
	public GameObject Toque;
	public GameObject Toque_off;
	
	public bool GyroscopioH;
	public GameObject GyroH;
	public GameObject GyroH_off;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Runs when this object's collider is clicked; if several mode flags are true the later block
	/// overwrites the earlier, so GyroscopioH wins, and with none set nothing changes.
	/// </summary>
	void OnMouseDown () {
		
		if (Gyroscopio) {
			Gyro.SetActive(true);
			Gyro_off.SetActive(false);
			Toque.SetActive(false);
			Toque_off.SetActive(true);
			
			GyroH.SetActive(false);
			GyroH_off.SetActive(true);
			
			PlayerPrefs.SetInt("TILT", 1);
			PlayerPrefs.SetInt("DPAD", 0);
			PlayerPrefs.SetInt("TILTH", 0);
		}
		
		if (TocarPantalla) {
			Gyro.SetActive(false);
			Gyro_off.SetActive(true);
			Toque.SetActive(true);
			Toque_off.SetActive(false);
			
			GyroH.SetActive(false);
			GyroH_off.SetActive(true);
			
			PlayerPrefs.SetInt("TILT", 0);
			PlayerPrefs.SetInt("DPAD", 1);
			PlayerPrefs.SetInt("TILTH", 0);
		}
		
		if (GyroscopioH) {
			Gyro.SetActive(false);
			Gyro_off.SetActive(true);
			Toque.SetActive(false);
			Toque_off.SetActive(true);
			
			GyroH.SetActive(true);
			GyroH_off.SetActive(false);
			
			PlayerPrefs.SetInt("TILT", 0);
			PlayerPrefs.SetInt("DPAD", 0);
			PlayerPrefs.SetInt("TILTH", 1);
		}
	}
}
