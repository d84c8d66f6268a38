/*
 * Drives the menu and control scripts through scenes built in code, then checks what they show and
 * what they save in PlayerPrefs. Each test either builds objects inside Anfitrion.Construir or
 * registers scenes with RegistrarEscena. It then wires the scripts' public fields, directly or by
 * reflection, clicks objects, and steps frames or seconds before asserting. Static fields such as
 * PlayerControl.tiltAngleX outlive a scene, so a test that reads them sets them first. The small
 * helpers build objects by name and check pairs of on and off objects that follow a choice.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Language, profile, control mode, tilt sensitivity, board tilt, tilt buttons, graphics, volume.
public class Menus : PruebaJuego
{
	/// <summary>
	/// Makes one object per name and keys it by that name; if a name is repeated, only the last
	/// object is kept under that key.
	/// </summary>
	static Dictionary<string, GameObject> Objetos(params string[] nombres)
	{
		Dictionary<string, GameObject> d = new Dictionary<string, GameObject>();
		foreach (string n in nombres) d[n] = Objeto(n);
		return d;
	}

	/// <summary>Shown is shown and hidden is hidden, as a screen follows a choice.</summary>
	static void Visto(bool si, GameObject mostrado, GameObject oculto)
	{
		Assert.Equal(si, mostrado.activeSelf);
		// The check is negated, so with si false it asserts the opposite state: the shown object
		// is hidden and the hidden one is shown.
		Assert.Equal(si, !oculto.activeSelf);
	}

	static GameObject Hijo(string nombre, GameObject padre)
	{
		GameObject go = Objeto(nombre);
		// Parenting puts the object under padre, so hiding the parent also takes the child out of
		// the active hierarchy.
		go.transform.parent = padre.transform;
		return go;
	}

	// Language

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void J1_la_bandera_guarda_el_idioma_y_cada_pantalla_muestra_el_suyo(bool espanol)
	{
		// These are filled inside the Construir callback and read after it returns, so they are
		// declared out here as nulls.
		GameObject idiomas = null, perfil = null, bandera = null, esp = null, eng = null;
		Anfitrion.Construir(() =>
		{
			idiomas = Objeto("Idiomas");
			perfil = Objeto("Perfil");
			perfil.SetActive(false);
			bandera = Hijo("Bandera", idiomas);
			Tocar_bandera t = bandera.AddComponent<Tocar_bandera>();
			t.Idiomas = idiomas; t.Perfil = perfil; t.espanol = espanol;
			// Only the title for the other language starts shown, so Chk_Idiomas must swap both
			// titles for Visto to pass.
			esp = Objeto("Titulo_ESP"); eng = Objeto("Titulo_ENG");
			(espanol ? esp : eng).SetActive(false);
			Chk_Idiomas chk = Objeto("Chk").AddComponent<Chk_Idiomas>();
			chk.Esp = esp; chk.Eng = eng;
		});
		Anfitrion.Fotogramas(1);
		// The click is expected to store 1 under the chosen language key and 0 under the other,
		// hide the language panel and show the profile panel.
		Anfitrion.Clic(bandera);
		Assert.Equal(espanol ? 1 : 0, PlayerPrefs.GetInt("SPA"));
		Assert.Equal(espanol ? 0 : 1, PlayerPrefs.GetInt("ENG"));
		Assert.False(idiomas.activeSelf);
		Assert.True(perfil.activeSelf);
		// The titles are checked only after one more frame, so Chk_Idiomas gets an update after
		// the keys are saved.
		Anfitrion.Fotogramas(1);
		Visto(espanol, esp, eng);

		// Later screens follow the saved choice: at start, after a wait, and their buttons.
		Dictionary<string, GameObject> o = null;
		Anfitrion.RegistrarEscena("Opciones", () =>
		{
			o = Objetos("EspInicio", "EngInicio", "EspEspera", "EngEspera", "Atras", "Jugar", "Back", "Play");
			// Every object of the chosen language starts hidden and every object of the other
			// starts shown, so each script has to flip its own pair.
			foreach (string n in espanol ? new[] { "EspInicio", "EspEspera", "Atras", "Jugar" } : new[] { "EngInicio", "EngEspera", "Back", "Play" })
				o[n].SetActive(false);
			Chk_Idiomas_EnStart a = Objeto("A").AddComponent<Chk_Idiomas_EnStart>();
			a.Esp = o["EspInicio"]; a.Eng = o["EngInicio"];
			Espera_CHK_Idiomas e = Objeto("E").AddComponent<Espera_CHK_Idiomas>();
			// Espera is 1, so this pair should stay as it was built until the 1.1 s step further
			// down.
			e.Esp = o["EspEspera"]; e.Eng = o["EngEspera"]; e.Espera = 1;
			Chk_Botones_idiomas b = Objeto("B").AddComponent<Chk_Botones_idiomas>();
			b.BotonAtras = o["Atras"]; b.BotonJugar = o["Jugar"]; b.BotonBack = o["Back"]; b.BotonPlay = o["Play"];
		});
		Anfitrion.Cargar("Opciones");
		Anfitrion.Fotogramas(1);
		Visto(espanol, o["EspInicio"], o["EngInicio"]);
		Visto(espanol, o["Atras"], o["Back"]);
		Visto(espanol, o["Jugar"], o["Play"]);
		// Before the wait this pair is untouched: the chosen language is still hidden, exactly as
		// set up in the scene.
		Visto(!espanol, o["EspEspera"], o["EngEspera"]);
		Anfitrion.Segundos(1.1f);
		Visto(espanol, o["EspEspera"], o["EngEspera"]);
		Assert.Empty(Anfitrion.Errores);
	}

	// Profile

	[Fact]
	public void J2_primer_inicio_borra_el_progreso_toma_el_nombre_y_luego_va_al_mapa()
	{
		// These are leftovers of an earlier game; the first start with no saved name is expected
		// to reset the three progress keys to 0.
		PlayerPrefs.SetInt("Dormitorio_2", 1);
		PlayerPrefs.SetInt("k-coins_totales", 900);
		PlayerPrefs.SetInt("Kanika_Perezosa", 1);
		PlayerPrefs.SetString("Kanika_Seleccionada", "Kanika_Rauda");
		GameObject idiomas = null, bandera = null, badge = null, badgeEng = null;
		Anfitrion.RegistrarEscena("Main_Menu", () =>
		{
			idiomas = Objeto("Idiomas");
			idiomas.SetActive(false);
			Objeto("Verificador").AddComponent<Verificador>().idiomas = idiomas;
			GameObject perfil = Objeto("Perfil");
			perfil.SetActive(false);
			perfil.AddComponent<Crear_Perfil>();
			bandera = Hijo("Bandera_UK", idiomas);
			Tocar_bandera t = bandera.AddComponent<Tocar_bandera>();
			t.Idiomas = idiomas; t.Perfil = perfil;
		});
		Anfitrion.RegistrarEscena("mapa_", () =>
		{
			badge = Objeto("Nombre_ESP"); badge.SetActive(false);
			badgeEng = Objeto("Nombre_ENG"); badgeEng.SetActive(false);
			CHK_Perfil c = Objeto("Chk").AddComponent<CHK_Perfil>();
			c.Yomismo = badge; c.YomismoENG = badgeEng;
		});
		Anfitrion.Cargar("Main_Menu");
		Anfitrion.Fotogramas(1);
		// No name is saved yet, so Verificador shows the language panel and Main_Menu stays as the
		// loaded level.
		Assert.True(idiomas.activeSelf);
		Assert.Equal("Main_Menu", Application.loadedLevelName);

		Anfitrion.Clic(bandera);
		Anfitrion.Fotogramas(1);
		// Tocar_bandera's espanol field is not set here, and the English placeholder is the one
		// expected in the profile field.
		Assert.Equal(new[] { " Enter Your Name" }, GUI.CamposDibujados);
		foreach (string k in new[] { "Dormitorio_2", "k-coins_totales", "Kanika_Perezosa" }) Assert.Equal(0, PlayerPrefs.GetInt(k));
		// Besides wiping progress, the new profile picks the default marble, a tilt angle of 35
		// and full music volume.
		Assert.Equal(1, PlayerPrefs.GetInt("Kanika_Protagonista"));
		Assert.Equal("Kanika_Protagonista", PlayerPrefs.GetString("Kanika_Seleccionada"));
		Assert.Equal(35f, PlayerPrefs.GetFloat("tiltAngleX"));
		Assert.Equal(1f, PlayerPrefs.GetFloat("AUDIOVOLUMEN"));

		// Sixteen backspaces erase the 16 characters of " Enter Your Name" before "Ana" is typed.
		Anfitrion.Teclear(new string('\b', 16) + "Ana");
		Anfitrion.Fotogramas(1);
		Assert.Equal("Ana", PlayerPrefs.GetString("PlayerName"));

		// Next start: the named player goes straight to the map, which shows the name badge.
		Anfitrion.Cargar("Main_Menu");
		// With a name now saved, loading the menu is expected to hand over to mapa_ within two
		// frames.
		Anfitrion.Fotogramas(2);
		Assert.Equal("mapa_", Application.loadedLevelName);
		// The UK flag saved ENG, so the English badge shows and the Spanish one stays hidden.
		Visto(true, badgeEng, badge);
		Assert.Empty(Anfitrion.Errores);
	}

	// A placeholder or blank name is no name: the language panel shows and nothing loads.
	[Theory]
	[InlineData("ENG", " Enter Your Name", false)]
	[InlineData("SPA", "Introduce tu Nombre", false)]
	[InlineData("ENG", "", false)]
	[InlineData("SPA", "  ", false)]
	[InlineData("ENG", "Ana", true)]
	[InlineData("SPA", "Ana", true)]
	public void Verificador_sin_nombre_muestra_idiomas_y_no_carga_nada_con_nombre_va_al_mapa(string idioma, string nombre, bool alMapa)
	{
		// Only one language key is set, so in the placeholder rows it is the placeholder for that
		// language that must be rejected.
		PlayerPrefs.SetInt(idioma, 1);
		PlayerPrefs.SetString("PlayerName", nombre);
		GameObject idiomas = null;
		Anfitrion.RegistrarEscena("Main_Menu", () =>
		{
			idiomas = Objeto("Idiomas");
			idiomas.SetActive(false);
			Objeto("Verificador").AddComponent<Verificador>().idiomas = idiomas;
		});
		Anfitrion.RegistrarEscena("mapa_", () => { });
		Anfitrion.Cargar("Main_Menu");
		Anfitrion.Fotogramas(1);
		Assert.Equal(alMapa ? "mapa_" : "Main_Menu", Application.loadedLevelName);
		if (!alMapa) Assert.True(idiomas.activeSelf);
	}

	/// <summary>
	/// With SPA set the field shows "Introduce tu Nombre", which is 19 characters and is cleared by
	/// the 19 backspaces. Of the 25 letters typed after it, only the first 20, a to t, are kept.
	/// </summary>
	[Fact]
	public void Crear_Perfil_en_espanol_muestra_su_aviso_y_el_nombre_no_pasa_de_20()
	{
		PlayerPrefs.SetInt("SPA", 1);
		Anfitrion.Construir(() => Objeto("Perfil").AddComponent<Crear_Perfil>());
		Anfitrion.Fotogramas(1);
		Assert.Equal(new[] { "Introduce tu Nombre" }, GUI.CamposDibujados);
		Anfitrion.Teclear(new string('\b', 19) + "abcdefghijklmnopqrstuvwxy");
		Anfitrion.Fotogramas(1);
		Assert.Equal("abcdefghijklmnopqrst", PlayerPrefs.GetString("PlayerName"));
	}

	/// <summary>
	/// The field starts at "NewPlayer", 9 characters cleared by 9 backspaces, and is capped at 25
	/// characters. After "Ana", the 30 x's typed add only 22.
	/// </summary>
	[Fact]
	public void EscribeTuNombre_dibuja_su_campo_y_toma_lo_tecleado_hasta_25()
	{
		EscribeTuNombre e = null;
		Anfitrion.Construir(() => e = Objeto("Nombre").AddComponent<EscribeTuNombre>());
		Anfitrion.Fotogramas(1);
		Assert.Equal(new[] { "NewPlayer" }, GUI.CamposDibujados);
		Anfitrion.Teclear(new string('\b', 9) + "Ana");
		Anfitrion.Fotogramas(1);
		Assert.Equal("Ana", e.Nombre);
		Assert.Equal(new[] { "Ana" }, GUI.CamposDibujados);
		Anfitrion.Teclear(new string('x', 30));
		Anfitrion.Fotogramas(1);
		Assert.Equal("Ana" + new string('x', 22), e.Nombre);
	}

	// Control mode

	static readonly string[] Marcas = { "Gyro", "Gyro_off", "Toque", "Toque_off", "GyroH", "GyroH_off" };

	/// <summary>
	/// Builds a mode button: the three flags choose its mode, and its six marker fields are set by
	/// reflection from o. The suffixed copies are used, so the button points at one language's
	/// markers.
	/// </summary>
	static GameObject BotonModo(string nombre, Dictionary<string, GameObject> o, bool gyro, bool toque, bool gyroH, string suf = "")
	{
		GameObject go = Objeto(nombre);
		Controles_Globales c = go.AddComponent<Controles_Globales>();
		c.Gyroscopio = gyro; c.TocarPantalla = toque; c.GyroscopioH = gyroH;
		// GetField with just a name finds only public instance fields, so every entry of Marcas
		// must be a public field of Controles_Globales.
		foreach (string m in Marcas) typeof(Controles_Globales).GetField(m).SetValue(c, o[m + suf]);
		return go;
	}

	/// <summary>
	/// Checks that, of Gyro, Toque and GyroH, only the chosen mode shows its on marker and the
	/// others show their off marker. Both markers of the other language must stay hidden.
	/// </summary>
	static void Resaltado(Dictionary<string, GameObject> o, string elegido, string suf)
	{
		// suf "" is the Spanish set and "_UK" the English set; otro names the set that must stay
		// hidden.
		string otro = suf == "" ? "_UK" : "";
		foreach (string m in new[] { "Gyro", "Toque", "GyroH" })
		{
			Visto(m == elegido, o[m + suf], o[m + "_off" + suf]);
			Assert.False(o[m + otro].activeSelf || o[m + "_off" + otro].activeSelf);
		}
	}

	/// <summary>
	/// DPAD is saved as 1 before start, so Toque is highlighted first. The clicks then go
	/// horizontal tilt, touch, tilt, and after each click only that mode's key may be 1.
	/// </summary>
	[Theory]
	[InlineData("SPA", "")]
	[InlineData("ENG", "_UK")]
	public void J3_el_modo_elegido_se_guarda_se_resalta_y_el_pad_solo_sale_con_tactil(string idioma, string suf)
	{
		PlayerPrefs.SetInt(idioma, 1);
		PlayerPrefs.SetInt("DPAD", 1);
		Dictionary<string, GameObject> o = null;
		GameObject tilt = null, tactil = null, tiltH = null;
		Anfitrion.Construir(() =>
		{
			o = Objetos(Marcas);
			foreach (string m in Marcas) o[m + "_UK"] = Objeto(m + "_UK");
			// The chosen language's touch marker starts hidden, so the first highlight has to turn
			// it on.
			o["Toque" + suf].SetActive(false);
			Tilt_Control t = Objeto("Menu").AddComponent<Tilt_Control>();
			// Every key in o, plain and _UK, matches a public field of Tilt_Control, so the menu
			// receives both language sets.
			foreach (KeyValuePair<string, GameObject> kv in o) typeof(Tilt_Control).GetField(kv.Key).SetValue(t, kv.Value);
			tilt = BotonModo("Tilt", o, true, false, false, suf);
			tactil = BotonModo("Tactil", o, false, true, false, suf);
			tiltH = BotonModo("TiltH", o, false, false, true, suf);
		});
		Anfitrion.Fotogramas(1);
		Resaltado(o, "Toque", suf);
		// Each case holds the button, the mode that should then be highlighted, and the one
		// PlayerPrefs key that should be 1.
		foreach (var caso in new[] { Tuple.Create(tiltH, "GyroH", "TILTH"), Tuple.Create(tactil, "Toque", "DPAD"), Tuple.Create(tilt, "Gyro", "TILT") })
		{
			Anfitrion.Clic(caso.Item1);
			Anfitrion.Fotogramas(1);
			foreach (string p in new[] { "TILT", "DPAD", "TILTH" }) Assert.Equal(p == caso.Item3 ? 1 : 0, PlayerPrefs.GetInt(p));
			Resaltado(o, caso.Item2, suf);
		}

		// In play: tilt hides the pad; picking touch in the pause menu shows it; forced tilt comes back.
		GameObject pad = null, gyro = null, toque = null, gyroH = null, botonTactil = null, obliga = null;
		Anfitrion.RegistrarEscena("Juego", () =>
		{
			pad = Objeto("EasyTouch");
			pad.AddComponent<Chk_Controles>().EasyTouch = pad;
			gyro = Objeto("Icono_gyro"); toque = Objeto("Icono_tactil"); gyroH = Objeto("Icono_gyroH");
			CHK_In_Gme_Controls c = Objeto("Iconos").AddComponent<CHK_In_Gme_Controls>();
			c.gyro = gyro; c.tactil = toque; c.gyroH = gyroH;
			// BotonModo needs all six markers, so a fresh set is made for this pause button. Touch
			// is its mode, and Controles_in_game also links it to the pad.
			botonTactil = BotonModo("Pausa_Tactil", Objetos(Marcas), false, true, false);
			Controles_in_game ci = botonTactil.AddComponent<Controles_in_game>();
			ci.EasyTouch = pad; ci.tactil = true;
			obliga = Objeto("Obliga");
			obliga.AddComponent<Obliga_Tilt>();
		});
		Anfitrion.Cargar("Juego");
		Anfitrion.Fotogramas(1);
		// The last click in the options screen saved TILT, so the pad starts hidden and only the
		// gyro icon shows.
		Assert.False(pad.activeSelf);
		Assert.True(gyro.activeSelf && !toque.activeSelf && !gyroH.activeSelf);
		Anfitrion.Clic(botonTactil);
		Anfitrion.Fotogramas(1);
		Assert.True(pad.activeSelf);
		Assert.True(toque.activeSelf && !gyro.activeSelf && !gyroH.activeSelf);
		// Obliga_Tilt is expected to put the saved mode back to tilt, with TILT 1 and DPAD 0, and
		// the icons follow it.
		Anfitrion.Clic(obliga);
		Anfitrion.Fotogramas(1);
		Assert.Equal(1, PlayerPrefs.GetInt("TILT"));
		Assert.Equal(0, PlayerPrefs.GetInt("DPAD"));
		Assert.True(gyro.activeSelf && !toque.activeSelf);
		Assert.Empty(Anfitrion.Errores);
	}

	// Tilt sensitivity

	[Fact]
	public void J4_los_botones_suben_y_bajan_la_sensibilidad_y_la_muestran_de_2_a_10()
	{
		// An angle of 35 shows as 5. After the steps below, 40 shows 6 and 30 shows 4, so the text
		// is the angle divided by 5, minus 2. That maps 20 to 60 onto the 2 to 10 in the test
		// name.
		PlayerControl.tiltAngleX = 35f;
		PlayerControl.tiltAngleY = 35f;
		GameObject mas = null, menos = null;
		GUIText x = null, y = null;
		Anfitrion.Construir(() =>
		{
			mas = Objeto("X_mas"); mas.AddComponent<X_Drcha_plus>();
			menos = Objeto("Y_menos"); menos.AddComponent<Y_Bottom_Minus>();
			GameObject tx = Objeto("X_texto"); x = tx.AddComponent<GUIText>(); tx.AddComponent<X_Axis_Score>().X_Axis = x;
			GameObject ty = Objeto("Y_texto"); y = ty.AddComponent<GUIText>(); ty.AddComponent<Y_Axis_Score>().Y_Axis = y;
		});
		Anfitrion.Fotogramas(1);
		Assert.Equal("5", x.text);
		Assert.Equal("5", y.text);
		// Each pass clicks both buttons once, then waits 0.4 s, which is longer than the 0.3 s in
		// which a repeat click is ignored. Both passes count: 35 + 2 × 2.5 = 40 and 35 − 2 × 2.5 =
		// 30.
		for (int i = 0; i < 2; i++)
		{
			Anfitrion.Clic(mas);
			Anfitrion.Clic(menos);
			Anfitrion.Segundos(0.4f);
		}
		Assert.Equal("6", x.text);
		Assert.Equal("4", y.text);
		Assert.Equal(40f, PlayerPrefs.GetFloat("tiltAngleX"));
		Assert.Equal(30f, PlayerPrefs.GetFloat("tiltAngleY"));
	}

	/// <summary>
	/// Two quick clicks move one step of 2.5, and the other axis stays where it was. The new value
	/// is saved only once 0.3 s has passed. A further step is clamped at 60 or 20: 58.5 + 2.5 = 61
	/// becomes 60, and 21.5 − 2.5 = 19 becomes 20.
	/// </summary>
	[Theory]
	[InlineData("X+", 56f, 58.5f, 60f)]
	[InlineData("X-", 24f, 21.5f, 20f)]
	[InlineData("Y+", 56f, 58.5f, 60f)]
	[InlineData("Y-", 24f, 21.5f, 20f)]
	public void Sensibilidad_segundo_toque_en_03s_ignorado_guarda_tras_03s_tope_en_20_y_60(string boton, float inicio, float unPaso, float tope)
	{
		PlayerControl.tiltAngleX = inicio;
		PlayerControl.tiltAngleY = inicio;
		GameObject go = null;
		Anfitrion.Construir(() =>
		{
			go = Objeto(boton);
			if (boton == "X+") go.AddComponent<X_Drcha_plus>();
			if (boton == "X-") go.AddComponent<X_Izq_Minus>();
			if (boton == "Y+") go.AddComponent<Y_Top_Plus>();
			if (boton == "Y-") go.AddComponent<Y_Bottom_Minus>();
		});
		bool ejeX = boton[0] == 'X';
		string clave = ejeX ? "tiltAngleX" : "tiltAngleY";
		Func<float> angulo = () => ejeX ? PlayerControl.tiltAngleX : PlayerControl.tiltAngleY;
		Anfitrion.Clic(go);
		Anfitrion.Clic(go);
		Assert.Equal(unPaso, angulo());
		Assert.Equal(inicio, ejeX ? PlayerControl.tiltAngleY : PlayerControl.tiltAngleX);
		Anfitrion.Segundos(0.2f);
		// At 0.2 s nothing has been saved yet, so GetFloat still returns its default of 0.
		Assert.Equal(0f, PlayerPrefs.GetFloat(clave));
		Anfitrion.Segundos(0.12f);
		Assert.Equal(unPaso, PlayerPrefs.GetFloat(clave));
		// At 0.32 s the previous click's wait is over, so this click is counted.
		Anfitrion.Clic(go);
		Assert.Equal(tope, angulo());
		Anfitrion.Segundos(0.32f);
		Assert.Equal(tope, PlayerPrefs.GetFloat(clave));
	}

	// Tilting the board

	static PlayerControl Tablero(GameObject tablero)
	{
		// Wires a PlayerControl onto the board together with an axis readout text and an
		// EasyJoystick for pad mode.
		PlayerControl pc = tablero.AddComponent<PlayerControl>();
		pc.Yomismo = tablero;
		pc.textoejes = Objeto("Ejes");
		pc.textoejes.AddComponent<GUIText>();
		pc.MiMando = Objeto("Mando").AddComponent<EasyJoystick>();
		return pc;
	}

	[Fact]
	public void J5_el_acelerometro_inclina_el_tablero_y_las_piezas_lo_siguen()
	{
		PlayerPrefs.SetInt("TILT", 1);
		PlayerPrefs.SetFloat("tiltAngleX", 35f);
		PlayerPrefs.SetFloat("tiltAngleY", 35f);
		// With a tilt angle of 35, after 5 s the board should sit at 0.3 × 35 = 10.5 degrees on x
		// and 0.2 × 35 = 7 on z. The readout prints the raw acceleration.
		Input.acceleration = new Vector3(-0.2f, 0.1f, -0.3f);
		GameObject tablero = null, copia = null, lanza = null, bola = null, area = null;
		PlayerControl pc = null;
		Anfitrion.Construir(() =>
		{
			tablero = Objeto("Tablero");
			pc = Tablero(tablero);
			copia = Objeto("Copia"); copia.AddComponent<Girador>().EsteObjeto = copia;
			lanza = Objeto("Lanza"); lanza.AddComponent<Mando_Futbolin>().EsteObjeto = lanza;
			bola = Canica();
			// A kinematic marble stays at (3, 1, -2), and the board is expected to move to that x
			// and z.
			bola.rigidbody.isKinematic = true;
			bola.transform.position = new Vector3(3, 1, -2);
			area = Objeto("Area");
			// The area starts turned 180 degrees about y. The assertions expect its whole rotation
			// to match the board's, so that yaw must be replaced.
			area.transform.eulerAngles = new Vector3(0, 180, 0);
			PlayerControlNoRotate nr = Objeto("Pivote").AddComponent<PlayerControlNoRotate>();
			nr.EsteObjeto = tablero; nr.TodaElArea = area;
		});
		Anfitrion.Segundos(5f);
		Vector3 e = tablero.transform.eulerAngles;
		Assert.Equal(10.5f, e.x, 1);
		Assert.Equal(7f, e.z, 1);
		Assert.Equal("Eje X : -0.2\nEje Y : 0.1\nEje Z : -0.3", pc.textoejes.guiText.text);
		Quaternion q = tablero.transform.rotation;
		Assert.Equal(q.x, copia.transform.rotation.x, 4);
		Assert.Equal(q.z, copia.transform.rotation.z, 4);
		// The rod's z quaternion component is expected to be four times the board's, not its angle
		// times four.
		Assert.Equal(4 * q.z, lanza.transform.rotation.z, 4);
		// The rod's quaternion is normalised as it is set, so its angle is the one that z stands for.
		Assert.Equal(2 * Math.Asin(4 * q.z) * 180 / Math.PI, lanza.transform.eulerAngles.z, 1);
		Assert.Equal(3f, tablero.transform.position.x, 4);
		Assert.Equal(-2f, tablero.transform.position.z, 4);
		Assert.Equal(q.x, area.transform.rotation.x, 4);
		Assert.Equal(q.z, area.transform.rotation.z, 4);
		Assert.Equal(q.w, area.transform.rotation.w, 4); // the area takes the board's whole rotation
		Assert.Empty(Anfitrion.Errores);
	}

	/// <summary>
	/// Columns are the TILT, DPAD and TILTH flags, the acceleration, the joystick axes and the
	/// expected tilts, all with a tilt angle of 20. The pad wins when set: 0.2 and -0.3 give -4 and
	/// -6. Otherwise TILT applies: ax 0.5 gives -10 and az -0.1 gives 2. TILTH alone gives -10, and
	/// ay 0.25 gives 5. In the sixth row, ax -1 would give 20 on X, which is held at 15.
	/// </summary>
	[Theory]
	[InlineData(0, 0, 1, 0.5f, 0.25f, -0.1f, 0.2f, -0.3f, -10f, 5f)]
	[InlineData(1, 0, 0, 0.5f, 0.25f, -0.1f, 0.2f, -0.3f, -10f, 2f)]
	[InlineData(0, 1, 0, 0.5f, 0.25f, -0.1f, 0.2f, -0.3f, -4f, -6f)]
	[InlineData(1, 0, 1, 0.5f, 0.25f, -0.1f, 0.2f, -0.3f, -10f, 2f)]
	[InlineData(1, 1, 1, 0.5f, 0.25f, -0.1f, 0.2f, -0.3f, -4f, -6f)]
	[InlineData(1, 0, 0, -1f, 0f, -0.77f, 0f, 0f, 15f, 15.4f)]
	[InlineData(0, 0, 1, 0.9f, -0.9f, 0f, 0f, 0f, -15f, -15f)]
	[InlineData(0, 1, 0, 0f, 0f, 0f, -1f, 1f, 15f, 15f)]
	public void PlayerControl_DPAD_gana_a_TILT_que_gana_a_TILTH_y_tope_a_15(int tilt, int dpad, int tiltH,
		float ax, float ay, float az, float jx, float jy, float esperaX, float esperaY)
	{
		PlayerPrefs.SetInt("TILT", tilt);
		PlayerPrefs.SetInt("DPAD", dpad);
		PlayerPrefs.SetInt("TILTH", tiltH);
		PlayerPrefs.SetFloat("tiltAngleX", 20f);
		PlayerPrefs.SetFloat("tiltAngleY", 20f);
		// These tilts are static and carry over between tests, so they are reset first.
		PlayerControl.tiltAroundX = PlayerControl.tiltAroundY = 0;
		Input.acceleration = new Vector3(ax, ay, az);
		PlayerControl pc = null;
		Anfitrion.Construir(() => pc = Tablero(Objeto("Tablero")));
		// The axis is set after construction and before the frame runs, so the first update reads
		// it.
		pc.MiMando.JoystickAxis = new Vector2(jx, jy);
		Anfitrion.Fotogramas(1);
		Assert.Equal(esperaX, PlayerControl.tiltAroundX, 3);
		Assert.Equal(esperaY, PlayerControl.tiltAroundY, 3);
	}

	// Tilt buttons and the marble

	[Fact]
	public void J6_los_botones_pulsados_inclinan_y_empujan_la_canica_que_es_seguida()
	{
		// Holding both buttons for 100 frames tilts both axes to the limit of 20. The marble's
		// static tilt and velocity follow, and the shadow with Norotate keeps the marble's
		// position.
		PlayerControl.tiltAroundX = PlayerControl.tiltAroundY = 0;
		BolaJuego.tilt = Vector3.zero;
		BolaJuego.velocidad = 250f;
		GuiArriba arriba = null;
		GuiIzq izq = null;
		GameObject bola = null, sombra = null;
		Anfitrion.Construir(() =>
		{
			arriba = Objeto("Arriba").AddComponent<GuiArriba>();
			izq = Objeto("Izq").AddComponent<GuiIzq>();
			bola = Canica();
			bola.AddComponent<BolaJuego>();
			sombra = Objeto("Sombra");
			sombra.AddComponent<Norotate>().EsteObjeto = sombra;
		});
		// activado marks a button as held, and it is set directly instead of by a click.
		arriba.activado = izq.activado = true;
		Anfitrion.Fotogramas(100);
		Assert.Equal(20f, PlayerControl.tiltAroundX, 3);
		Assert.Equal(20f, PlayerControl.tiltAroundY, 3);
		Assert.True(BolaJuego.tilt.z > 1.9f && BolaJuego.tilt.x < -1.9f);
		Vector3 v = bola.rigidbody.velocity;
		Assert.True(v.z > 5f && v.x < -5f);
		Vector3 p = bola.transform.position, s = sombra.transform.position;
		Assert.True(p.z > 1f);
		Assert.Equal(p.x, s.x, 4);
		Assert.Equal(p.y, s.y, 4);
		Assert.Equal(p.z, s.z, 4);
		Assert.Empty(Anfitrion.Errores);
	}

	/// <summary>
	/// Holding a button raises its tilt a little each frame: 2 to 4 after 10 frames, and 20 by 150.
	/// On release the tilt eases back, to 14 to 16.5 after 25 frames and near 0 after 145. signo
	/// makes the negative tilt of down and right read as positive.
	/// </summary>
	[Theory]
	[InlineData("Arriba", 1f)]
	[InlineData("Abajo", -1f)]
	[InlineData("Izq", 1f)]
	[InlineData("Drcha", -1f)]
	public void Boton_de_inclinacion_sube_poco_a_poco_hasta_20_y_al_soltar_vuelve_suave(string boton, float signo)
	{
		PlayerControl.tiltAroundX = PlayerControl.tiltAroundY = 0;
		Action<bool> pulsar = null;
		Anfitrion.Construir(() =>
		{
			GameObject go = Objeto(boton);
			if (boton == "Arriba") { GuiArriba b = go.AddComponent<GuiArriba>(); pulsar = a => b.activado = a; }
			if (boton == "Abajo") { GuiAbajo b = go.AddComponent<GuiAbajo>(); pulsar = a => b.activado = a; }
			if (boton == "Izq") { GuiIzq b = go.AddComponent<GuiIzq>(); pulsar = a => b.activado = a; }
			if (boton == "Drcha") { GuiDrcha b = go.AddComponent<GuiDrcha>(); pulsar = a => b.activado = a; }
		});
		// Up and down move tiltAroundX; left and right move tiltAroundY.
		Func<float> inclinacion = () => signo * (boton == "Arriba" || boton == "Abajo" ? PlayerControl.tiltAroundX : PlayerControl.tiltAroundY);
		pulsar(true);
		Anfitrion.Fotogramas(10);
		Assert.InRange(inclinacion(), 2f, 4f);
		Anfitrion.Fotogramas(140);
		Assert.Equal(20f, inclinacion(), 3);
		pulsar(false);
		Anfitrion.Fotogramas(25);
		Assert.InRange(inclinacion(), 14f, 16.5f);
		Anfitrion.Fotogramas(120);
		Assert.InRange(inclinacion(), -0.1f, 0.1f);
	}

	// Graphics quality

	[Fact]
	public void J7_el_nivel_elegido_se_aplica_se_guarda_se_resalta_y_se_vuelve_a_aplicar()
	{
		Dictionary<string, GameObject> o = null;
		GameObject boton = null;
		Anfitrion.Construir(() =>
		{
			o = new Dictionary<string, GameObject>();
			boton = Objeto("Muy_Alta_boton");
			On1_Off5_On5 b = boton.AddComponent<On1_Off5_On5>();
			// Level 4 is QualityLevel.Beautiful in Unity's scale, which runs from Fastest at 0 to
			// Fantastic at 5.
			b.NIVELGRAFICO = 4;
			// The twelve Apagado objects start shown and the six Encendido objects hidden, so one
			// click must swap all eighteen.
			for (int i = 1; i <= 12; i++)
				typeof(On1_Off5_On5).GetField("Apagado" + i).SetValue(b, o["A" + i] = Objeto("Apagado" + i));
			for (int i = 1; i <= 6; i++)
			{
				GameObject e = o["E" + i] = Objeto("Encendido" + i);
				e.SetActive(false);
				typeof(On1_Off5_On5).GetField("Encendido" + i).SetValue(b, e);
			}
		});
		Anfitrion.Fotogramas(1);
		Anfitrion.Clic(boton);
		Assert.Equal(QualityLevel.Beautiful, QualitySettings.currentLevel);
		Assert.Equal(4, PlayerPrefs.GetInt("NVGRAF"));
		for (int i = 1; i <= 12; i++) Assert.False(o["A" + i].activeSelf);
		for (int i = 1; i <= 6; i++) Assert.True(o["E" + i].activeSelf);

		// Next start: the options screen highlights it and the game applies it again.
		string[] niveles = { "Alta", "Baja", "Muy_Alta", "Muy_Baja", "Normal", "Ultra" };
		Anfitrion.RegistrarEscena("Opciones", () =>
		{
			o = new Dictionary<string, GameObject>();
			Controlador_Grafico c = Objeto("Graficos").AddComponent<Controlador_Grafico>();
			foreach (string n in niveles)
			{
				typeof(Controlador_Grafico).GetField(n).SetValue(c, o[n] = Objeto(n));
				typeof(Controlador_Grafico).GetField(n + "_off").SetValue(c, o[n + "_off"] = Objeto(n + "_off"));
			}
			Objeto("Calidad").AddComponent<Chk_NV_Grafico>();
			Objeto("Vsync").AddComponent<Vsync>();
		});
		// Quality is dropped before loading, so only Chk_NV_Grafico reading NVGRAF 4 can bring
		// Beautiful back.
		QualitySettings.currentLevel = QualityLevel.Fastest;
		Anfitrion.Cargar("Opciones");
		Anfitrion.Fotogramas(1);
		Assert.Equal(QualityLevel.Beautiful, QualitySettings.currentLevel);
		foreach (string n in niveles)
		{
			Visto(n == "Muy_Alta", o[n], o[n + "_off"]);
		}
		// The Vsync script is expected to turn vertical sync off.
		Assert.Equal(0, QualitySettings.vSyncCount);
		Assert.Empty(Anfitrion.Errores);
	}

	/// <summary>
	/// 0 and 5 map straight to Fastest and Fantastic, while -1 is outside 0 to 5 and ends at
	/// Simple.
	/// </summary>
	[Theory]
	[InlineData(0, QualityLevel.Fastest)]
	[InlineData(5, QualityLevel.Fantastic)]
	[InlineData(-1, QualityLevel.Simple)]
	public void Chk_NV_Grafico_fuera_de_0_a_5_queda_en_Simple(int guardado, QualityLevel esperado)
	{
		PlayerPrefs.SetInt("NVGRAF", guardado);
		Anfitrion.Construir(() => Objeto("Calidad").AddComponent<Chk_NV_Grafico>());
		Anfitrion.Fotogramas(1);
		Assert.Equal(esperado, QualitySettings.currentLevel);
	}

	// Volume

	[Fact]
	public void J8_los_deslizadores_estan_en_el_volumen_guardado_y_los_sonidos_suenan_con_el()
	{
		// A music volume of 0.25 puts its slider cube at x 1, and an effects volume of 0.5 puts
		// its cube at x 2. The NoRotate2 handle is expected at x 1.
		PlayerPrefs.SetFloat("AUDIOVOLUMEN", 0.25f);
		PlayerPrefs.SetFloat("FXVOLUMEN", 0.5f);
		GameObject musica = null, efectos = null, tirador = null, bola = null;
		AudioSource fondo = null;
		AudioClip clac = new AudioClip();
		Anfitrion.Construir(() =>
		{
			musica = Objeto("Cubo_Musica"); musica.AddComponent<Chk_Audio_Volumen>().YoMismo = musica;
			efectos = Objeto("Cubo_FX"); efectos.AddComponent<CHK_FX_Volumen>().YoMismo = efectos;
			tirador = Objeto("Tirador"); tirador.AddComponent<NoRotate2>().EsteObjeto = tirador;
			// Valor_Audio is expected to apply the saved music volume to the AudioSource of its
			// object.
			fondo = Objeto("Musica").AddComponent<Valor_Audio>().audio;
			bola = Canica();
			bola.AddComponent<Reproduce_sonido_colision>().Sonido = clac;
		});
		Anfitrion.Fotogramas(1);
		Assert.Equal(1f, musica.transform.position.x, 4);
		Assert.Equal(2f, efectos.transform.position.x, 4);
		Assert.Equal(1f, tirador.transform.position.x, 4);
		Assert.Equal(-2.800478f, tirador.transform.position.y, 4);
		Assert.Equal(0.25f, fondo.volume);

		// A soft knock (speed 2 or less) is silent; a harder one plays at the effects volume.
		bola.SendMessage("OnCollisionEnter", new Collision { relativeVelocity = new Vector3(0, 0, 2) });
		// The first knock's relative velocity has magnitude exactly 2, and it plays nothing. The
		// second has magnitude 3 and plays once.
		Assert.Empty(bola.audio.Reproducidos);
		bola.SendMessage("OnCollisionEnter", new Collision { relativeVelocity = new Vector3(0, 3, 0) });
		Reproduccion r = Assert.Single(bola.audio.Reproducidos);
		Assert.Same(clac, r.clip);
		Assert.Equal(0.5f, r.volumen, 4);
		Assert.Empty(Anfitrion.Errores);
	}
}
