using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Micro_JS : MonoBehaviour
{
	public float sensitivity = 100f;
	public float loudness = 0f;	
	public static float soplido;
	public virtual IEnumerator Start()
	{
		// Records a looping 10-second buffer at 44100 Hz into this object's AudioSource clip.
		audio.clip = Microphone.Start("Built-in Microphone", true, 10, 44100);
		audio.loop = true;
		audio.mute = true;
		// Waits a frame at a time until the recording starts, then plays the muted clip.
		while (Microphone.GetPosition("Built-in Microphone") <= 0) yield return null;
		audio.Play();
	}
	public virtual void Update()
	{
		loudness = VolumenMedio() * sensitivity;
		// The static copy lets other scripts read loudness without holding a reference to this
		// component.
		soplido = loudness;
	}

	// Mean of the absolute values of the last 128 samples recorded.
	public virtual float VolumenMedio()
	{
		float[] datos = new float[128];
		int inicio = Microphone.GetPosition("Built-in Microphone") - 128;
		if (inicio < 0) inicio += audio.clip.samples;
		audio.clip.GetData(datos, inicio);
		float suma = 0f;
		foreach (float dato in datos) suma += Mathf.Abs(dato);
		return suma / 128;
	}
	
	public virtual void Main()
	{
	}
}
