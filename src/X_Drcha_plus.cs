/*
 * Each click raises PlayerControl.tiltAngleX by 2.5, capped at 60 (58.5 becomes 60), then ignores
 * clicks for 0.3 seconds and saves the value to PlayerPrefs once that wait ends.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class X_Drcha_plus : MonoBehaviour
{
	public bool unavez;

	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual IEnumerator OnMouseDown ()
	{
		if (!unavez) {
			unavez = true;
			PlayerControl.tiltAngleX +=2.5f;
			if (!(PlayerControl.tiltAngleX <= 60))
				PlayerControl.tiltAngleX = 60;
			yield return new WaitForSeconds (0.3f);
			unavez = false;
            PlayerPrefs.SetFloat ("tiltAngleX", PlayerControl.tiltAngleX);			
		}
	}
}
