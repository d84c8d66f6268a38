/*
 * Clicking the object stores TILT as 1 and DPAD as 0 in PlayerPrefs, and PlayerControl reads these
 * keys to choose accelerometer steering.
 */
using System;
using UnityEngine;

[Serializable]
public class Obliga_Tilt : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt("TILT", 1);
		PlayerPrefs.SetInt("DPAD", 0);
	}

	public void Main()
	{
	}
}
