// The start: plays the game's first screens and one stage on the engine stand-in, doing the host's
// part that Unity and the device do in the real game. There are no scene files here: each scene is
// the objects and inspector values this program builds. It prints what the screen shows.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Objects the scene builders create and Main later clicks or reads; each is reassigned
	/// whenever its scene is built again.
	/// </summary>
	static GameObject panelIdiomas, panelPerfil, botonJugar, banderaEspanol, cuboFase, bola, botonDerecha;
	/// <summary>
	/// Pickups as label and object, in the order they were built; Main fires each one once when the
	/// marble reaches it, then drops it from the list.
	/// </summary>
	static readonly List<KeyValuePair<string, GameObject>> recogidas = new List<KeyValuePair<string, GameObject>>();

	public static void Main()
	{
		// The reset must come first: it empties the engine's scene list, so scenes registered
		// before it would be lost.
		Anfitrion.Reiniciar();
		Debug.Salida = new SinRepetir();
		PlayerPrefs.Archivo = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		// Registration order is also the build index CargarNivel accepts: Main_Menu is 0, mapa_ is
		// 1 and Dormitorio_1 is 2.
		Anfitrion.RegistrarEscena("Main_Menu", MenuPrincipal);
		Anfitrion.RegistrarEscena("mapa_", Mapa);
		Anfitrion.RegistrarEscena("Dormitorio_1", Dormitorio);

		Anfitrion.Cargar("Main_Menu");
		// Loading runs only Awake and Main; Start and the first Update and OnGUI run in this first
		// stepped frame.
		Anfitrion.Fotogramas(1);
		Mostrar("The game starts");
		// If the first frame has already moved off the main menu, the flag tap and name entry are
		// skipped and the run goes straight to the map.
		if (Application.loadedLevelName == "Main_Menu")
		{
			Anfitrion.Clic(banderaEspanol);
			// A level load asked for during the click is applied at the end of the first frame
			// (FinDeFotograma); the second frame runs the new scene's Start and updates.
			Anfitrion.Fotogramas(2);
			Mostrar("The player taps the Spanish flag");
			// The typed keys last one frame only, because each frame empties Input.inputString
			// after OnGUI.
			Anfitrion.Teclear(new string('\b', 20) + "Ana");
			Anfitrion.Fotogramas(1);
			Mostrar("The player types the name Ana");
			Anfitrion.Clic(botonJugar);
			Anfitrion.Fotogramas(1);
		}
		Mostrar("On to the map");
		Anfitrion.Clic(cuboFase);
		Anfitrion.Fotogramas(2);
		Mostrar("The player taps the stage cube");

		// Sets the tilt button's activado field directly in place of a finger on the screen;
		// nothing clears it, so it stays set for the whole loop below.
		botonDerecha.GetComponent<GuiDrcha>().activado = true;
		Console.WriteLine("The player holds the right tilt button.");
		// At most 1500 frames of 0.02 s, which is 30 s of game time at time scale 1, or fewer once
		// Fin_Fase.FIN turns true.
		for (int i = 0; i < 1500 && !Fin_Fase.FIN; i++)
		{
			Anfitrion.Fotogramas(1);
			// Iterates over a copy because the body removes entries. Only x distance is tested,
			// since the physics here solves no contacts: the coin at x 2 fires once the marble
			// passes x 1.5.
			foreach (KeyValuePair<string, GameObject> r in recogidas.ToArray())
				if (Mathf.Abs(bola.transform.position.x - r.Value.transform.position.x) < 0.5f)
				{
					recogidas.Remove(r);
					// The pickup receives the marble's sphere collider as a trigger contact would
					// deliver it, on each active behaviour of that object.
					r.Value.SendMessage("OnTriggerEnter", bola.collider);
					// One more frame lets destructions queued during the message run at that
					// frame's end before the screen is printed.
					Anfitrion.Fotogramas(1);
					Mostrar("At " + Time.time.ToString("F2") + " s the marble reaches the " + r.Key + ", x = " + bola.transform.position.x.ToString("F2"));
				}
		}
		// CeilToInt(0.5 / 0.02 - 0.0001) is 25 frames.
		Anfitrion.Segundos(0.5f);
		Mostrar("Half a second later");
		PlayerPrefs.Save();
		Console.WriteLine("Prefs saved to " + PlayerPrefs.Archivo + ": run again and Verificador sends " + PlayerPrefs.GetString("PlayerName") + " straight on to the map.");
		if (Anfitrion.Errores.Count > 0) Console.WriteLine("Errors: " + string.Join("; ", Anfitrion.Errores));
		// The exit code is 1 when any exception or error was logged since the reset.
		Environment.ExitCode = Anfitrion.Errores.Count == 0 ? 0 : 1;
	}

	/// <summary>
	/// Prints the step, then every active object's non-empty GUI text with its line breaks shown as
	/// " | ", the name fields drawn in the last OnGUI, whichever panels are active, and the stage's
	/// shared counters while the stage is loaded.
	/// </summary>
	static void Mostrar(string paso)
	{
		Console.WriteLine("== " + paso + " [level " + Application.loadedLevelName + ", time scale " + Time.timeScale + "]");
		// Only objects active in the hierarchy are listed, so texts under an inactive panel are
		// not printed.
		foreach (GameObject go in Anfitrion.Escena())
			if (go.guiText != null && go.guiText.text != string.Empty)
				Console.WriteLine("   " + go.name + ": " + go.guiText.text.Replace("\n", " | "));
		foreach (string campo in GUI.CamposDibujados) Console.WriteLine("   name field: [" + campo + "]");
		foreach (GameObject panel in new GameObject[] { panelIdiomas, panelPerfil })
			if (panel != null && panel.activeInHierarchy) Console.WriteLine("   panel shown: " + panel.name);
		if (Application.loadedLevelName == "Dormitorio_1")
			Console.WriteLine("   score " + Puntuaciones.PuntosTotales + ", k-coins " + Puntuaciones.kcoins + ", bronze key " + LlaveBronceada.OnLlaveBronceada + ", checkpoint " + CheckPoint.Activado);
	}

	/// <summary>
	/// A text with a parent shows and hides with that parent's active state.
	/// </summary>
	static GameObject Texto(string nombre, string texto, Transform padre)
	{
		GameObject go = new GameObject(nombre);
		GUIText t = go.AddComponent<GUIText>();
		t.text = texto;
		if (padre != null) go.transform.parent = padre;
		return go;
	}

	/// <summary>
	/// Runs inside Construir, so every field set here is in place before any Awake. Both panels are
	/// made inactive at the end, so their behaviours and the flags under them do not wake at load;
	/// only the Verificador does.
	/// </summary>
	static void MenuPrincipal()
	{
		panelIdiomas = new GameObject("Panel_Idiomas");
		panelPerfil = new GameObject("Panel_Perfil");
		Crear_Perfil perfil = panelPerfil.AddComponent<Crear_Perfil>();
		GameObject titulo = Texto("Titulo_ES", "Escribe tu nombre", panelPerfil.transform);
		GameObject title = Texto("Titulo_EN", "Type your name", panelPerfil.transform);
		Chk_Idiomas idiomas = panelIdiomas.AddComponent<Chk_Idiomas>();
		idiomas.Esp = titulo;
		idiomas.Eng = title;
		// Only the Spanish flag is kept, for Main to tap; the English one is built the same way.
		banderaEspanol = Bandera("Bandera_ES", true);
		Bandera("Bandera_EN", false);
		botonJugar = Texto("Boton_Jugar", "Jugar", panelPerfil.transform);
		botonJugar.AddComponent<Dormitorio_Nivel_1>().Nivel = "mapa_";
		// Deactivated after every child is attached, so the children count as inactive through
		// activeInHierarchy.
		panelIdiomas.SetActive(false);
		panelPerfil.SetActive(false);
		Verificador verificador = new GameObject("Verificador").AddComponent<Verificador>();
		verificador.idiomas = panelIdiomas;
	}

	/// <summary>
	/// Each flag sits under the language panel and is given both panels.
	/// </summary>
	static GameObject Bandera(string nombre, bool espanol)
	{
		GameObject go = new GameObject(nombre);
		go.transform.parent = panelIdiomas.transform;
		Tocar_bandera bandera = go.AddComponent<Tocar_bandera>();
		bandera.espanol = espanol;
		bandera.Idiomas = panelIdiomas;
		bandera.Perfil = panelPerfil;
		return go;
	}

	/// <summary>
	/// The map holds a title and one cube carrying the same level-switch component as the play
	/// button, but naming the stage scene.
	/// </summary>
	static void Mapa()
	{
		Texto("Titulo_Mapa", "Dormitorio", null);
		cuboFase = new GameObject("Cubo_Dormitorio_1");
		cuboFase.AddComponent<Dormitorio_Nivel_1>().Nivel = "Dormitorio_1";
	}

	/// <summary>
	/// The object is taken out of the scene as an asset with no Resources path, so it can only be
	/// reached through the fields it is assigned to.
	/// </summary>
	static GameObject Prefab(string nombre)
	{
		GameObject go = new GameObject(nombre);
		go.AddComponent<AudioSource>();
		return Anfitrion.Prefab(null, go);
	}

	/// <summary>
	/// Each pickup is a trigger box on the x axis, also recorded for Main's distance test.
	/// </summary>
	static GameObject Recogida(string nombre, float x)
	{
		GameObject go = new GameObject(nombre);
		go.transform.position = new Vector3(x, 0, 0);
		go.AddComponent<BoxCollider>().isTrigger = true;
		recogidas.Add(new KeyValuePair<string, GameObject>(nombre, go));
		return go;
	}

	static void Dormitorio()
	{
		// Emptied here because the list outlives a scene; a rebuild would otherwise keep entries
		// for objects of the previous load.
		recogidas.Clear();
		// With no gravity, the marble's only vertical force is BolaJuego's downward push. This
		// setting lasts until the next Anfitrion.Reiniciar.
		Physics.gravity = Vector3.zero;
		GameObject sonido = Prefab("Sonido"), efecto = Prefab("Efecto");

		GameObject tablero = new GameObject("Tablero");
		PlayerControl control = tablero.AddComponent<PlayerControl>();
		control.Yomismo = tablero;
		GameObject joystick = new GameObject("Joystick");
		control.MiMando = joystick.AddComponent<EasyJoystick>();
		control.textoejes = Texto("Ejes", string.Empty, null);

		bola = new GameObject("Bolajuego");
		// The tag the shown trigger scripts compare against before they react.
		bola.tag = "Bolajuego";
		bola.AddComponent<Rigidbody>();
		bola.AddComponent<SphereCollider>();
		bola.AddComponent<BolaJuego>();
		botonDerecha = new GameObject("Boton_Derecha");
		botonDerecha.AddComponent<GUITexture>();
		botonDerecha.AddComponent<GuiDrcha>();

		// Pickups lie at x 2, 4, 6 and 8, so the marble holding right meets them in that order,
		// with the end of the stage last.
		Moneda moneda = Recogida("coin", 2).AddComponent<Moneda>();
		moneda.Lingoteoro = moneda.gameObject;
		moneda.SonidoLingoteoro = sonido;
		moneda.EfectoLingoteoro = efecto;
		LlaveBronceada llave = Recogida("bronze key", 4).AddComponent<LlaveBronceada>();
		llave.LlaveBronceada1 = llave.gameObject;
		llave.SonidoLlaveBronceada = sonido;
		llave.EfectoLlaveBronceada = efecto;
		llave.DestruyemeEn = 1;
		CheckPoint chk = Recogida("checkpoint", 6).AddComponent<CheckPoint>();
		chk.SonidoCHK = sonido;

		Puntuaciones puntos = Texto("Puntos", string.Empty, null).AddComponent<Puntuaciones>();
		puntos.PuntosText = puntos.guiText;
		CHK_LLaves llaves = Texto("Llaves", "Llaves", null).AddComponent<CHK_LLaves>();
		llaves.LlaveB = Texto("Llave_Bronce", "[bronze key]", null);
		llaves.LlaveP = Texto("Llave_Plata", "[silver key]", null);
		llaves.LlaveD = Texto("Llave_Oro", "[golden key]", null);
		VidasScore vidas = Texto("Vidas", string.Empty, null).AddComponent<VidasScore>();
		vidas.VidasText = vidas.guiText;
		new GameObject("Zona_Reinicio").AddComponent<Reiniciador>();

		// The stage end is handed the HUD objects and the two texts built below, which start
		// inactive.
		Fin_Fase fin = Recogida("end of the stage", 8).AddComponent<Fin_Fase>();
		fin.Desactiva = botonDerecha;
		fin.DesactivaOtro = joystick;
		fin.Desactiva2 = puntos.gameObject;
		fin.DesactivaOtro2 = llaves.gameObject;
		fin.Desactiva3 = llaves.LlaveB;
		fin.Desactiva4 = vidas.gameObject;
		fin.Desactiva5 = control.textoejes;
		fin.Activa = Texto("Menu_Fin", "Fase completada", null);
		fin.ActivaOtro = Texto("Reloj_Fin", string.Empty, null);
		Reloj_Fin_Juego reloj = tablero.AddComponent<Reloj_Fin_Juego>();
		reloj.Reloj = fin.ActivaOtro.guiText;
		reloj.Activo = true;
		// Deactivated at build, after the clock is wired to the second text, so neither wakes at
		// load.
		fin.Activa.SetActive(false);
		fin.ActivaOtro.SetActive(false);
	}

	/// <summary>
	/// The log, without the lines a script repeats every frame.
	/// </summary>
	sealed class SinRepetir : StringWriter
	{
		/// <summary>
		/// The last line written; it starts null, so the first line always prints.
		/// </summary>
		string ultima;

		/// <summary>
		/// Only consecutive repeats are dropped: A, A, B, A prints A, B, A. Only this WriteLine
		/// overload prints; other writes stay in the StringWriter's buffer.
		/// </summary>
		public override void WriteLine(string value)
		{
			if (value != ultima) Console.WriteLine("   log: " + value);
			ultima = value;
		}
	}
}
