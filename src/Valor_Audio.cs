/*
 * Applies the saved AUDIOVOLUMEN to this object's AudioSource in Start and keeps it in the shared
 * static volumen; with no saved value it reads 0, muting the source.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class Valor_Audio : MonoBehaviour
{
	[NonSerialized]
	public static float volumen;

	public virtual void Start ()
	{
		volumen = PlayerPrefs.GetFloat ("AUDIOVOLUMEN");
		audio.volume = volumen;
	}
	
	public virtual void Update ()
	{
	}
}
