/*
 * Each click raises PlayerControl.tiltAngleY by 2.5, capped at 60 (59 becomes 60), then ignores
 * clicks for 0.3 seconds and saves the value to PlayerPrefs once that wait ends.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Y_Top_Plus : MonoBehaviour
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
			PlayerControl.tiltAngleY +=2.5f;
			if (!(PlayerControl.tiltAngleY <= 60))
				PlayerControl.tiltAngleY = 60;
			yield return new WaitForSeconds (0.3f);
			unavez = false;
            PlayerPrefs.SetFloat ("tiltAngleY", PlayerControl.tiltAngleY);
		}

	}
}
