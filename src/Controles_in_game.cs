using UnityEngine;

/// <summary>
/// Shows or hides the on-screen pad when the player picks a control mode during play.
/// </summary>
public class Controles_in_game : MonoBehaviour {
	
	public GameObject EasyTouch;
	public bool Gyro;
	public bool tactil;
	public bool GyroH;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Only tactil shows the pad; if it is ticked alongside a tilt flag, it is checked last and the
	/// pad stays shown.
	/// </summary>
	void OnMouseDown () {
		
		if (Gyro)
			EasyTouch.SetActive(false);
		
		if (GyroH)
			EasyTouch.SetActive(false);
		
		if (tactil)
			EasyTouch.SetActive(true);
	}
}
