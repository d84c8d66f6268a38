using System;
using UnityEngine;

[Serializable]
public class Micro_JS : MonoBehaviour
{
	public float sensitivity = 100f;
	public float loudness = 0f;	
	public static float soplido;
	public virtual void Start()
	{
		// Records a looping 10-second buffer at 44100 Hz into this object's AudioSource clip.
		audio.clip = Microphone.Start("Built-in Microphone", true, 10, 44100);
		audio.loop = true;
		audio.mute = true;
		while (Microphone.GetPosition("Built-in Microphone") <= 0) audio.Play();
	}
	public virtual void Update()
	{
		// The static copy lets other scripts read loudness without holding a reference to this
		// component.
		soplido = loudness;
	}
	
	public virtual void Main()
	{
	}
}
