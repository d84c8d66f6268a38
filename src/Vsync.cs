/*
 * Keeps vertical sync off by setting vSyncCount to 0 at start and again every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Vsync : MonoBehaviour
{

	public virtual void Start ()
	{
		QualitySettings.vSyncCount = 0;
	}
	
	public virtual void Update ()
	{
		QualitySettings.vSyncCount = 0;
	}
}
