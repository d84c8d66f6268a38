// Stand-in for Unity 4's audio and microphone. Nothing is heard: AudioSource keeps what it played
// and how loud, for the host to read. Microphone.Start records in real time into a looping clip,
// from samples the host supplies in Microphone.Entrada (silence unless it says otherwise).
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		internal float[] datos = new float[0];
		internal int frecuencia = 44100;

		public int samples { get { return datos.Length; } }

		/// <summary>
		/// Copies samples from offsetSamples on, wrapping round the end of the clip.
		/// </summary>
		public bool GetData(float[] data, int offsetSamples)
		{
			Microphone.Grabar();
			if (datos.Length == 0) return false;
			for (int i = 0; i < data.Length; i++) data[i] = datos[(offsetSamples + i) % datos.Length];
			return true;
		}
	}

	public struct Reproduccion
	{
		public AudioClip clip;
		internal AudioSource fuente;
		internal float escala;

		/// <summary>
		/// How loud it sounds: the source's volume and mute act on what it plays, as in Unity.
		/// </summary>
		public float volumen { get { return fuente.mute ? 0 : fuente.volume * escala; } }
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public AudioClip clip;
		public bool loop;
		public bool mute;
		public bool playOnAwake = true;

		/// <summary>
		/// Every sound played, with how loud it sounds.
		/// </summary>
		public List<Reproduccion> Reproducidos = new List<Reproduccion>();

		public void Play()
		{
			Reproducidos.Add(new Reproduccion { clip = clip, fuente = this, escala = 1 });
		}

		public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
		{
			Reproducidos.Add(new Reproduccion { clip = clip, fuente = this, escala = volumeScale });
		}

		internal override void AlClonar() { Reproducidos = new List<Reproduccion>(); }
	}

	public static class Microphone
	{
		/// <summary>
		/// The sound at the microphone: the sample at a time in seconds since recording started.
		/// </summary>
		public static Func<double, float> Entrada = t => 0f;

		static readonly Dictionary<string, AudioClip> grabaciones = new Dictionary<string, AudioClip>();
		static readonly Dictionary<string, Stopwatch> relojes = new Dictionary<string, Stopwatch>();
		static readonly Dictionary<string, long> grabados = new Dictionary<string, long>();

		internal static void Reiniciar()
		{
			Entrada = t => 0f;
			grabaciones.Clear();
			relojes.Clear();
			grabados.Clear();
		}

		public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
		{
			AudioClip clip = new AudioClip();
			clip.name = "Microphone";
			clip.datos = new float[lengthSec * frequency];
			clip.frecuencia = frequency;
			grabaciones[deviceName] = clip;
			relojes[deviceName] = Stopwatch.StartNew();
			grabados[deviceName] = 0;
			return clip;
		}

		/// <summary>
		/// The sample the recording has reached, in the looping clip.
		/// </summary>
		public static int GetPosition(string deviceName)
		{
			Grabar();
			AudioClip clip;
			if (!grabaciones.TryGetValue(deviceName, out clip) || clip.samples == 0) return 0;
			return (int)(grabados[deviceName] % clip.samples);
		}

		internal static void Grabar()
		{
			foreach (KeyValuePair<string, AudioClip> g in grabaciones)
			{
				AudioClip clip = g.Value;
				long hasta = (long)(relojes[g.Key].Elapsed.TotalSeconds * clip.frecuencia);
				long desde = Math.Max(grabados[g.Key], hasta - clip.samples);
				for (long i = desde; i < hasta; i++) clip.datos[i % clip.samples] = Entrada(i / (double)clip.frecuencia);
				grabados[g.Key] = hasta;
			}
		}
	}
}
