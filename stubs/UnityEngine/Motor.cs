// Stand-in for the Unity 4 player loop: the scene's objects, their messages (Awake and Main, Start,
// FixedUpdate, Update, LateUpdate, OnGUI, SendMessage), coroutines, Destroy at the end of the
// frame, and level loading. Anfitrion, at the end, is the host's side: what Unity and the device
// do for the game (step frames, click, register scenes and prefabs, reset between runs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Motor
	{
		static readonly List<GameObject> objetos = new List<GameObject>();
		static readonly List<Proceso> rutinas = new List<Proceso>();
		static long esperas;
		static readonly List<KeyValuePair<Object, float>> destrucciones = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> metodos = new Dictionary<string, MethodInfo>();
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		internal static readonly List<KeyValuePair<string, Action>> escenas = new List<KeyValuePair<string, Action>>();
		internal static int cargando;
		internal static object nivelPendiente;
		internal static float acumulado;
		internal static int fotograma;

		internal static GameObject[] Objetos() { return objetos.ToArray(); }

		internal static void Registrar(GameObject go) { objetos.Add(go); }

		internal static void SacarDeEscena(GameObject go)
		{
			objetos.Remove(go);
			foreach (Transform h in go.transform.hijos) SacarDeEscena(h.gameObject);
		}

		internal static void Reiniciar()
		{
			foreach (GameObject go in objetos) go.destruido = true;
			foreach (GameObject go in prefabs.Values) go.destruido = true;
			objetos.Clear();
			rutinas.Clear();
			destrucciones.Clear();
			prefabs.Clear();
			escenas.Clear();
			cargando = 0;
			nivelPendiente = null;
			acumulado = 0;
			fotograma = 0;
		}

		// ---------------------------------------------------------------- messages

		static MethodInfo Buscar(Type tipo, string nombre, Type argumento)
		{
			string clave = tipo.FullName + "." + nombre + "/" + (argumento == null ? "" : argumento.FullName);
			MethodInfo encontrado;
			if (metodos.TryGetValue(clave, out encontrado)) return encontrado;
			MethodInfo sinParametros = null;
			for (Type t = tipo; t != null && t != typeof(MonoBehaviour) && encontrado == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != nombre) continue;
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 0 && sinParametros == null) sinParametros = m;
					if (ps.Length == 1 && argumento != null && ps[0].ParameterType.IsAssignableFrom(argumento)) { encontrado = m; break; }
				}
			encontrado = encontrado ?? sinParametros;
			metodos[clave] = encontrado;
			return encontrado;
		}

		/// <summary>
		/// Calls a message on one behaviour; an IEnumerator result runs as a coroutine, and an
		/// exception is logged while the frame goes on, as in Unity.
		/// </summary>
		static void Invocar(MonoBehaviour mb, string nombre, object argumento, bool conArgumento)
		{
			MethodInfo m = Buscar(mb.GetType(), nombre, conArgumento && argumento != null ? argumento.GetType() : null);
			if (m == null) return;
			try
			{
				object r = m.Invoke(mb, m.GetParameters().Length == 1 ? new object[] { argumento } : null);
				IEnumerator rutina = r as IEnumerator;
				if (rutina != null) Rutina(mb, rutina);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}

		static bool Recibe(MonoBehaviour mb) { return !mb.destruido && mb.habilitado && mb.gameObject.activeInHierarchy; }

		internal static void Mensaje(GameObject go, string nombre, object argumento, bool conArgumento)
		{
			if (!go.activeInHierarchy) return;
			foreach (Component c in go.componentes.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && Recibe(mb)) Invocar(mb, nombre, argumento, conArgumento);
			}
		}

		static void Difundir(string nombre)
		{
			foreach (GameObject go in objetos.ToArray())
				foreach (Component c in go.componentes.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb != null && mb.iniciado && Recibe(mb)) Invocar(mb, nombre, null, false);
				}
		}

		// ---------------------------------------------------------------- life cycle

		internal static void Anadido(Component c) { Despertar(c.gameObject); }

		/// <summary>
		/// Awake, and Main with it, for every behaviour of an object that has just become active
		/// in the hierarchy, children included; an enabled audio source with a clip plays on awake.
		/// </summary>
		internal static void Despertar(GameObject go)
		{
			if (cargando > 0 || !go.activeInHierarchy) return;
			foreach (Component c in go.componentes.ToArray())
			{
				Behaviour b = c as Behaviour;
				if (b == null || b.despierto || b.destruido) continue;
				b.despierto = true;
				AudioSource fuente = b as AudioSource;
				if (fuente != null && fuente.playOnAwake && fuente.enabled && fuente.clip != null) fuente.Play();
				MonoBehaviour mb = b as MonoBehaviour;
				if (mb == null) continue;
				Invocar(mb, "Awake", null, false);
				Invocar(mb, "Main", null, false);
			}
			foreach (Transform h in go.transform.hijos.ToArray()) Despertar(h.gameObject);
		}

		static void DespertarTodo()
		{
			foreach (GameObject go in objetos.ToArray())
				if (go.transform.parent == null) Despertar(go);
		}

		internal static void Construir(Action construir)
		{
			cargando++;
			try { construir(); }
			finally { cargando--; }
			DespertarTodo();
		}

		static void Iniciar()
		{
			bool otra = true;
			while (otra)
			{
				otra = false;
				foreach (GameObject go in objetos.ToArray())
					foreach (Component c in go.componentes.ToArray())
					{
						MonoBehaviour mb = c as MonoBehaviour;
						if (mb == null || mb.iniciado || !mb.despierto || !Recibe(mb)) continue;
						mb.iniciado = true;
						otra = true;
						Invocar(mb, "Start", null, false);
					}
			}
		}

		internal static void Fotograma(float duracion)
		{
			fotograma++;
			Iniciar();
			Time.time += duracion * Time.timeScale;
			acumulado += duracion * Time.timeScale;
			while (Time.fixedDeltaTime > 0 && acumulado >= Time.fixedDeltaTime - 1e-6f)
			{
				acumulado -= Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				Difundir("FixedUpdate");
				Physics.Paso(Time.fixedDeltaTime);
			}
			Time.deltaTime = duracion * Time.timeScale;
			Difundir("Update");
			AvanzarRutinas();
			Difundir("LateUpdate");
			GUI.CamposDibujados.Clear();
			Difundir("OnGUI");
			Input.inputString = string.Empty;
			FinDeFotograma();
		}

		// ---------------------------------------------------------------- coroutines

		sealed class Proceso
		{
			internal MonoBehaviour dueno;
			internal IEnumerator pasos;
			internal float despertarEn;
			internal long orden;
			internal int fotograma;
			internal Proceso esperando;
			internal bool terminada;
		}

		internal static Coroutine Rutina(MonoBehaviour dueno, IEnumerator pasos)
		{
			Proceso r = new Proceso();
			r.dueno = dueno;
			r.pasos = pasos;
			Avanzar(r);
			if (!r.terminada) rutinas.Add(r);
			Coroutine c = new Coroutine();
			c.rutina = r;
			return c;
		}

		static void Avanzar(Proceso r)
		{
			r.fotograma = fotograma;
			r.esperando = null;
			bool sigue;
			try { sigue = r.pasos.MoveNext(); }
			catch (Exception e) { Debug.LogException(e); sigue = false; }
			if (!sigue) { r.terminada = true; return; }
			object actual = r.pasos.Current;
			WaitForSeconds espera = actual as WaitForSeconds;
			r.despertarEn = espera != null ? Time.time + espera.segundos : Time.time;
			r.orden = esperas++;
			Coroutine otra = actual as Coroutine;
			if (otra != null) r.esperando = (Proceso)otra.rutina;
			IEnumerator anidada = actual as IEnumerator;
			if (anidada != null) r.esperando = (Proceso)Rutina(r.dueno, anidada).rutina;
		}

		/// <summary>
		/// Resumes the coroutines whose wait has ended in the order their waits end, and those
		/// ending together in the order they began waiting, as Unity does.
		/// </summary>
		static void AvanzarRutinas()
		{
			Proceso[] listas = rutinas.ToArray();
			Array.Sort(listas, (a, b) => a.despertarEn != b.despertarEn ? a.despertarEn.CompareTo(b.despertarEn) : a.orden.CompareTo(b.orden));
			foreach (Proceso r in listas)
			{
				if (r.terminada || r.dueno.destruido) { r.terminada = true; continue; }
				if (r.fotograma >= fotograma || Time.time < r.despertarEn) continue;
				if (r.esperando != null && !r.esperando.terminada) continue;
				Avanzar(r);
			}
			rutinas.RemoveAll(r => r.terminada);
		}

		internal static void PararRutinas()
		{
			foreach (Proceso r in rutinas)
				if (!r.dueno.gameObject.activeInHierarchy) r.terminada = true;
		}

		// ---------------------------------------------------------------- instantiate and destroy

		internal static GameObject Clonar(GameObject original, Vector3 posicion, Quaternion rotacion)
		{
			Dictionary<Object, Object> mapa = new Dictionary<Object, Object>();
			List<Component> nuevos = new List<Component>();
			GameObject copia = ClonarJerarquia(original, null, mapa, nuevos);
			copia.name = original.name + "(Clone)";
			foreach (Component c in nuevos) Reenlazar(c, mapa);
			copia.transform.position = posicion;
			copia.transform.rotation = rotacion;
			Despertar(copia);
			return copia;
		}

		static GameObject ClonarJerarquia(GameObject original, Transform padre, Dictionary<Object, Object> mapa, List<Component> nuevos)
		{
			GameObject copia = new GameObject(original.name);
			copia.tag = original.tag;
			copia.layer = original.layer;
			copia.activo = original.activo;
			copia.transform.CopiarLocal(original.transform);
			if (padre != null) copia.transform.PonerPadreLocal(padre);
			mapa[original] = copia;
			mapa[original.transform] = copia.transform;
			foreach (Component c in original.componentes)
			{
				if (c is Transform || c.destruido) continue;
				Component nuevo = (Component)c.Copia();
				nuevo.gameObject = copia;
				Behaviour b = nuevo as Behaviour;
				if (b != null) b.despierto = false;
				MonoBehaviour mb = nuevo as MonoBehaviour;
				if (mb != null) mb.iniciado = false;
				nuevo.AlClonar();
				copia.componentes.Add(nuevo);
				mapa[c] = nuevo;
				nuevos.Add(nuevo);
			}
			foreach (Transform h in original.transform.hijos.ToArray())
				ClonarJerarquia(h.gameObject, copia.transform, mapa, nuevos);
			return copia;
		}

		/// <summary>
		/// References to the original's own objects and components point at the copy's, as Unity
		/// does with serialized references inside an instantiated prefab.
		/// </summary>
		static void Reenlazar(Component c, Dictionary<Object, Object> mapa)
		{
			for (Type t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					Object valor = f.GetValue(c) as Object;
					Object nuevo;
					if (valor != null && mapa.TryGetValue(valor, out nuevo)) f.SetValue(c, nuevo);
				}
		}

		internal static void Destruir(Object obj, float t)
		{
			if (!Object.Vivo(obj)) return;
			destrucciones.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		static void DestruirAhora(Object obj)
		{
			if (!Object.Vivo(obj)) return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform h in go.transform.hijos.ToArray()) DestruirAhora(h.gameObject);
				foreach (Component c in go.componentes.ToArray()) DestruirAhora(c);
				go.transform.Soltar();
				go.destruido = true;
				objetos.Remove(go);
				return;
			}
			Component comp = (Component)obj;
			MonoBehaviour mb = comp as MonoBehaviour;
			if (mb != null && mb.despierto) Invocar(mb, "OnDestroy", null, false);
			comp.destruido = true;
			if (!(comp is Transform)) comp.gameObject.componentes.Remove(comp);
		}

		static void FinDeFotograma()
		{
			foreach (KeyValuePair<Object, float> d in destrucciones.ToArray())
				if (d.Value <= Time.time)
				{
					destrucciones.Remove(d);
					DestruirAhora(d.Key);
				}
			if (nivelPendiente != null)
			{
				object nivel = nivelPendiente;
				nivelPendiente = null;
				CargarNivel(nivel);
			}
		}

		// ---------------------------------------------------------------- levels

		internal static void CargarNivel(object nivel)
		{
			int indice = nivel is int ? (int)nivel : escenas.FindIndex(e => e.Key == (string)nivel);
			if (indice < 0 || indice >= escenas.Count)
			{
				Debug.LogError("Level '" + nivel + "' couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			foreach (GameObject go in objetos.ToArray())
				if (go.transform.parent == null) DestruirAhora(go);
			rutinas.Clear();
			destrucciones.Clear();
			GUI.CamposDibujados.Clear();
			Application.loadedLevel = indice;
			Application.loadedLevelName = escenas[indice].Key;
			Construir(escenas[indice].Value);
		}
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal object rutina;
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float segundos;

		public WaitForSeconds(float seconds) { segundos = seconds; }
	}

	/// <summary>
	/// The host's side, which Unity and the device take in the real game: it builds and loads the
	/// scenes, steps the frames, clicks objects and types keys, and resets everything between runs.
	/// </summary>
	public static class Anfitrion
	{
		/// <summary>
		/// Real seconds that one frame lasts.
		/// </summary>
		public static float DuracionFotograma = 0.02f;

		/// <summary>
		/// The exceptions and errors logged since the last reset.
		/// </summary>
		public static readonly List<string> Errores = new List<string>();

		public static void Reiniciar()
		{
			Motor.Reiniciar();
			Errores.Clear();
			DuracionFotograma = 0.02f;
			Time.Reiniciar();
			PlayerPrefs.Reiniciar();
			Application.loadedLevel = 0;
			Application.loadedLevelName = string.Empty;
			Screen.SetResolution(800, 480, true);
			Screen.sleepTimeout = 0;
			Input.acceleration = Vector3.zero;
			Input.inputString = string.Empty;
			GUI.Reiniciar();
			QualitySettings.currentLevel = QualityLevel.Good;
			QualitySettings.vSyncCount = 1;
			Physics.gravity = new Vector3(0, -9.81f, 0);
			Microphone.Reiniciar();
		}

		/// <summary>
		/// A scene of the game's build, loaded by name or by its index in the order registered.
		/// </summary>
		public static void RegistrarEscena(string nombre, Action construir)
		{
			Motor.escenas.Add(new KeyValuePair<string, Action>(nombre, construir));
		}

		/// <summary>
		/// Loads a registered scene now, as the game's first scene is loaded at start.
		/// </summary>
		public static void Cargar(string nombre) { Motor.CargarNivel(nombre); }

		/// <summary>
		/// Builds objects as a scene does: their inspector values are set before any Awake runs.
		/// </summary>
		public static void Construir(Action construir) { Motor.Construir(construir); }

		/// <summary>
		/// Takes an object out of the scene as a prefab asset, under a Resources path if given.
		/// </summary>
		public static GameObject Prefab(string ruta, GameObject objeto)
		{
			objeto.esAsset = true;
			Motor.SacarDeEscena(objeto);
			Motor.PararRutinas();
			if (ruta != null) Motor.prefabs[ruta] = objeto;
			return objeto;
		}

		/// <summary>
		/// The scene's objects that are active, as the screen shows them.
		/// </summary>
		public static GameObject[] Escena()
		{
			return Array.FindAll(Motor.Objetos(), go => go.activeInHierarchy);
		}

		public static void Fotogramas(int n)
		{
			for (int i = 0; i < n; i++) Motor.Fotograma(DuracionFotograma);
		}

		/// <summary>
		/// Steps frames for the given real seconds.
		/// </summary>
		public static void Segundos(float segundos)
		{
			Fotogramas(Mathf.CeilToInt(segundos / DuracionFotograma - 1e-4f));
		}

		/// <summary>
		/// A tap on the object: OnMouseDown, if it is active.
		/// </summary>
		public static void Clic(GameObject objeto) { objeto.SendMessage("OnMouseDown"); }

		/// <summary>
		/// The keys typed during the next frame.
		/// </summary>
		public static void Teclear(string teclas) { Input.inputString = teclas; }
	}
}
