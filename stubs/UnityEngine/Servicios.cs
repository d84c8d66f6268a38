// Stand-in for Unity 4's services that the scripts call: Time, PlayerPrefs, Application, Resources,
// Screen, Input, QualitySettings and Debug. Device values (screen size, accelerometer, typed keys)
// are set by the host, as the device would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;

		internal static void Reiniciar()
		{
			time = 0;
			deltaTime = 0;
			timeScale = 1f;
			fixedDeltaTime = 0.02f;
		}
	}

	/// <summary>
	/// Missing keys read as 0, 0 or "". Save writes every key to the file named in Archivo, which
	/// is read back when Archivo is set, as the next run of the game finds its prefs.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> valores = new Dictionary<string, object>();
		static string archivo;

		public static string Archivo
		{
			get { return archivo; }
			set
			{
				archivo = value;
				valores.Clear();
				if (archivo == null || !File.Exists(archivo)) return;
				foreach (string linea in File.ReadAllLines(archivo))
				{
					string[] p = linea.Split(new char[] { '\t' }, 3);
					if (p.Length < 3) continue;
					if (p[0] == "i") valores[p[1]] = int.Parse(p[2], CultureInfo.InvariantCulture);
					else if (p[0] == "f") valores[p[1]] = float.Parse(p[2], CultureInfo.InvariantCulture);
					else valores[p[1]] = Uri.UnescapeDataString(p[2]);
				}
			}
		}

		internal static void Reiniciar() { archivo = null; valores.Clear(); }

		static T Leer<T>(string key, T porDefecto)
		{
			object v;
			return valores.TryGetValue(key, out v) && v is T ? (T)v : porDefecto;
		}

		public static int GetInt(string key) { return Leer(key, 0); }
		public static float GetFloat(string key) { return Leer(key, 0f); }
		public static string GetString(string key) { return Leer(key, string.Empty); }
		public static void SetInt(string key, int value) { valores[key] = value; }
		public static void SetFloat(string key, float value) { valores[key] = value; }
		public static void SetString(string key, string value) { valores[key] = value; }
		public static void DeleteAll() { valores.Clear(); }

		public static void Save()
		{
			if (archivo == null) return;
			List<string> lineas = new List<string>();
			foreach (KeyValuePair<string, object> kv in valores)
			{
				if (kv.Value is int) lineas.Add("i\t" + kv.Key + "\t" + ((int)kv.Value).ToString(CultureInfo.InvariantCulture));
				else if (kv.Value is float) lineas.Add("f\t" + kv.Key + "\t" + ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture));
				else lineas.Add("s\t" + kv.Key + "\t" + Uri.EscapeDataString((string)kv.Value));
			}
			File.WriteAllLines(archivo, lineas);
		}
	}

	public static class Application
	{
		public static int loadedLevel;
		public static string loadedLevelName = string.Empty;

		/// <summary>
		/// The level loads at the end of the frame: the scene's objects go, static fields stay.
		/// </summary>
		public static void LoadLevel(string name) { Motor.nivelPendiente = name; }

		public static void LoadLevel(int index) { Motor.nivelPendiente = index; }
	}

	public static class Resources
	{
		public static Object Load(string path)
		{
			GameObject prefab;
			return Motor.prefabs.TryGetValue(path, out prefab) ? prefab : null;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object o = Load(path);
			return o != null && systemTypeInstance.IsInstanceOfType(o) ? o : null;
		}

		public static void UnloadUnusedAssets() { }
	}

	public static class Screen
	{
		public static int width { get; private set; }
		public static int height { get; private set; }
		public static int sleepTimeout;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Input
	{
		/// <summary>
		/// The accelerometer, set by the host as the device is held.
		/// </summary>
		public static Vector3 acceleration;

		/// <summary>
		/// The keys typed this frame ('\b' is backspace), set by the host and cleared after it.
		/// </summary>
		public static string inputString = string.Empty;
	}

	public enum QualityLevel
	{
		Fastest,
		Fast,
		Simple,
		Good,
		Beautiful,
		Fantastic,
	}

	public static class QualitySettings
	{
		public static QualityLevel currentLevel = QualityLevel.Good;
		public static int vSyncCount = 1;
	}

	public static class Debug
	{
		/// <summary>
		/// Where the log goes: the console unless the host says otherwise.
		/// </summary>
		public static TextWriter Salida = Console.Out;

		public static void Log(object message) { Salida.WriteLine(message); }

		public static void LogError(object message)
		{
			Anfitrion.Errores.Add(Convert.ToString(message));
			Salida.WriteLine(message);
		}

		public static void LogException(Exception exception) { LogError(exception.GetType().Name + ": " + exception.Message); }
	}
}
