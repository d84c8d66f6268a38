/*
 * Each frame, shows tactil, gyro or gyroH according to the saved DPAD, TILT and TILTH flags, and
 * hides the other two.
 */
using UnityEngine;

public class CHK_In_Gme_Controls : MonoBehaviour {

	public GameObject gyro;
	public GameObject tactil;
	public GameObject gyroH;

	void Start ()
	{
		
	}
	
	
	void Update ()
	{
		if (PlayerPrefs.GetInt ("DPAD") == 1)
			{
				this.tactil.SetActive (true);
				this.gyro.SetActive (false);
				this.gyroH.SetActive (false);
			}
		
		if (PlayerPrefs.GetInt("TILT") == 1)
			{
				this.gyro.SetActive (true);
				this.tactil.SetActive (false);
				this.gyroH.SetActive (false);
			}
		
		// The checks run in order, so if several flags equal 1 the last one, TILTH, wins; if none
		// does, nothing changes.
		if (PlayerPrefs.GetInt("TILTH") == 1)
			{
				this.gyroH.SetActive (true);
				this.tactil.SetActive (false);
				this.gyro.SetActive (false);
			}

	}
}
