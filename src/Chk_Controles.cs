/*
 * Hides the EasyTouch object once at start when either tilt flag, TILT or TILTH, is stored as 1.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Controles : MonoBehaviour
{

	public GameObject EasyTouch;
	
	public virtual void Start (){
		if (PlayerPrefs.GetInt ("TILT") == 1 || PlayerPrefs.GetInt ("TILTH") == 1)
			EasyTouch.SetActive (false);
	
		
	}
	
	public virtual void Update (){
		
	}
	
	
}
