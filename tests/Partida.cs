/*
 * Exercises the in-game scripts through scenes built in code. It checks shown objects, statics,
 * PlayerPrefs keys, Time.timeScale and loaded levels. Statics such as Reiniciador.Vidas,
 * Fin_Fase.FIN or the key flags outlive scenes, so each test sets the ones it reads. The helpers
 * make numbered groups of objects, read on-screen messages one at a time and step frames until a
 * level loads.
 */
using System;
using UnityEngine;
using Xunit;

// Difficulty and lives, buying zones, stages, marbles and bags, pickups and messages,
// checkpoint, pause menu, end of stage, loading screens and slideshows.
public class Partida : PruebaJuego
{
	/// <summary>
	/// Makes n objects named o0, o1 and so on, all shown or all hidden; the tests use them by
	/// index.
	/// </summary>
	static GameObject[] Varios(int n, bool activos = true)
	{
		GameObject[] o = new GameObject[n];
		for (int i = 0; i < n; i++) { o[i] = Objeto("o" + i); o[i].SetActive(activos); }
		return o;
	}

	/// <summary>
	/// Returns each object's own active flag, in order, for comparing with a bool array.
	/// </summary>
	static bool[] Activos(GameObject[] o) { return Array.ConvertAll(o, g => g.activeSelf); }

	static T Con<T>(string nombre) where T : Component { return Objeto(nombre).AddComponent<T>(); }

	static GUIText Texto() { return Con<GUIText>("Texto"); }

	/// <summary>A sound prefab: its clip plays on awake, at the FX volume that Reproduce_sonido_colision gives it.</summary>
	static GameObject Sonido()
	{
		Reproduce_sonido_colision s = Con<Reproduce_sonido_colision>("Sonido");
		s.audio.clip = new AudioClip();
		return Anfitrion.Prefab(null, s.gameObject);
	}

	/// <summary>The text of the oldest message on screen not read yet, or null.</summary>
	static string Mensaje()
	{
		// Renaming the message found to Leido takes it out of the next GameObject.Find("Mensaje"),
		// so repeated calls read each message once.
		GameObject m = GameObject.Find("Mensaje");
		if (m == null) return null;
		m.name = "Leido";
		return m.guiText.text;
	}

	/// <summary>Steps frames until the level is loaded, within max seconds; gives the seconds taken.</summary>
	static float Hasta(string nivel, float max)
	{
		float t = 0;
		// t grows by 0.02 per frame, so max is counted in frames of 0.02 s, and the assert fails
		// the test once t reaches max.
		for (; Application.loadedLevelName != nivel; t += 0.02f)
		{
			Assert.True(t < max, nivel + " not loaded within " + max + " s");
			Anfitrion.Fotogramas(1);
		}
		return t;
	}

	static Texture[] Diapositivas(MonoBehaviour m, int n)
	{
		Texture[] d = new Texture[n];
		// The script needs public fields diapositiva1 to diapositivan. Each gets a new texture,
		// and the textures are returned in order for identity checks.
		for (int i = 0; i < n; i++) m.GetType().GetField("diapositiva" + (i + 1)).SetValue(m, d[i] = new Texture());
		return d;
	}

	static void Fin(Fin_Fase f, GameObject[] o)
	{
		// Fin_Fase hides the first seven objects at the goal and shows the last two, o[7] and
		// o[8].
		f.Desactiva = o[0]; f.DesactivaOtro = o[1]; f.Desactiva2 = o[2]; f.DesactivaOtro2 = o[3];
		f.Desactiva3 = o[4]; f.Desactiva4 = o[5]; f.Desactiva5 = o[6]; f.Activa = o[7]; f.ActivaOtro = o[8];
	}

	// Difficulty, lives, countdown

	[Fact]
	public void Dificultad_se_elige_y_se_muestra_y_la_cuenta_atras_congela_una_vez()
	{
		// Dificultad 2 is normal. After the first frame, only normal's on marker and the easy and
		// hard off markers show. The hard button then hides d0, d2 and d5 and shows d1, d3 and d4.
		PlayerPrefs.SetInt("SPA", 1);
		PlayerPrefs.SetInt("Dificultad", 2);
		// doonce is static, so it is cleared to let paratiempo stop time on its first call in this
		// test.
		Reloj.doonce = false;
		GameObject[] d = null; // facil, facil_off, normal, normal_off, dificil, dificil_off
		Enciende_Apaga_Dificultades boton = null;
		Reloj reloj = null;
		Anfitrion.Construir(() =>
		{
			d = Varios(6);
			Chk_Dificultades c = Con<Chk_Dificultades>("Dificultades");
			c.facil = d[0]; c.facil_off = d[1]; c.normal = d[2]; c.normal_off = d[3]; c.dificil = d[4]; c.dificil_off = d[5];
			boton = Con<Enciende_Apaga_Dificultades>("BotonDificil");
			boton.Apagado1 = d[0]; boton.Apagado2 = d[2]; boton.Apagado3 = d[5];
			boton.Encendido1 = d[1]; boton.Encendido2 = d[3]; boton.Encendido3 = d[4];
			reloj = Con<Reloj>("Reloj");
		});
		Anfitrion.Fotogramas(1);
		Assert.Equal(new[] { false, true, true, false, false, true }, Activos(d));
		Anfitrion.Clic(boton.gameObject);
		Assert.Equal(new[] { false, true, false, true, true, false }, Activos(d));

		// The countdown's end freezes the game, once only.
		reloj.gameObject.SendMessage("paratiempo");
		Assert.Equal(0f, Time.timeScale);
		// Time is restored by hand here; a second paratiempo must then leave it at 1.
		Time.timeScale = 1f;
		reloj.gameObject.SendMessage("paratiempo");
		Assert.Equal(1f, Time.timeScale);
	}

	/// <summary>
	/// With ENG set, difficulties 1, 2 and 3 set lives to 4, 2 and 0, and the text shows lives plus
	/// one, singular at 1. A 0 lights easy but keeps lives, so -1 shows "0 Kanikas". A 5 lights
	/// nothing, and a count of -2 leaves the text empty. especial uses
	/// Reiniciador_electrico_especial, with the same results.
	/// </summary>
	[Theory]
	[InlineData(1, 7, 4, "5 Kanikas", 0, false)]
	[InlineData(2, 7, 2, "3 Kanikas", 1, true)]
	[InlineData(3, 7, 0, "1 Kanika", 2, false)]
	[InlineData(0, -1, -1, "0 Kanikas", 0, false)] // unset: easy shown, lives kept
	[InlineData(0, 7, 7, "8 Kanikas", 0, true)]
	[InlineData(5, 7, 7, "8 Kanikas", -1, true)] // out of range: nothing changes
	[InlineData(5, -2, -2, "", -1, false)] // a count below 0 leaves the text
	public void Dificultad_fija_las_vidas_y_fuera_de_rango_las_deja(int dificultad, int antes, int despues, string texto, int encendida, bool especial)
	{
		PlayerPrefs.SetInt("ENG", 1);
		PlayerPrefs.SetInt("Dificultad", dificultad);
		Reiniciador.Vidas = antes;
		GameObject[] d = null;
		GUIText vidas = null;
		Anfitrion.Construir(() =>
		{
			d = Varios(6, false);
			Chk_Difficult c = Con<Chk_Difficult>("Difficult");
			c.facil = d[0]; c.facil_off = d[1]; c.normal = d[2]; c.normal_off = d[3]; c.dificil = d[4]; c.dificil_off = d[5];
			if (especial) Con<Reiniciador_electrico_especial>("R"); else Con<Reiniciador>("R");
			vidas = Texto(); vidas.gameObject.AddComponent<VidasScore>().VidasText = vidas;
		});
		Anfitrion.Fotogramas(1);
		Assert.Equal(despues, Reiniciador.Vidas);
		Assert.Equal(texto, vidas.text);
		// Level i has its on marker at d[2i] and its off marker at d[2i+1]. Only the lit level's
		// on marker shows, and the other levels' off markers show only when some level is lit.
		for (int i = 0; i < 3; i++)
		{
			Assert.Equal(i == encendida, d[2 * i].activeSelf);
			Assert.Equal(encendida >= 0 && i != encendida, d[2 * i + 1].activeSelf);
		}
	}

	// Buying zones

	[Fact]
	public void Zona_se_compra_por_10000_en_orden_y_se_muestra_desbloqueada()
	{
		// Exactly 10000 coins buy the kitchen. Then, with Chetos active, buying the salon leaves
		// 989000 coins and the garage stays unbought. Comprar_tiempo_Muerto is expected to publish
		// its 15 extra seconds in the static ValorSecs.
		PlayerPrefs.SetInt("k-coins_totales", 10000);
		GameObject cocina = null, salon = null, boton = null, trucos = null;
		GameObject[] z = null; // kitchen and its cover, salon and its cover
		Anfitrion.Construir(() =>
		{
			trucos = Con<Chetos>("Trucos").gameObject;
			trucos.SetActive(false);
			Con<Comprar_tiempo_Muerto>("TiempoExtra").SegundosXtra = 15;
			cocina = Con<Chivato_zonas>("ZonaCocina").gameObject;
			cocina.GetComponent<Chivato_zonas>().cocinaB = true;
			salon = Con<Chivato_zonas>("ZonaSalon").gameObject;
			salon.GetComponent<Chivato_zonas>().salonB = true;
			boton = Objeto("Comprar");
			boton.AddComponent<Comprar_zonas>().Yomismo = boton;
			z = Varios(4);
			// z holds the kitchen, the kitchen cover, the salon and the salon cover; the unlocked
			// views start hidden and the covers shown.
			z[0].SetActive(false); z[2].SetActive(false);
			Chk_Zonas_Compradas c = Con<Chk_Zonas_Compradas>("Mapa");
			c.ZonaCocina = z[0]; c.ZonaCocinaLocked = z[1]; c.ZonaSalon = z[2]; c.ZonaSalonLocked = z[3];
		});
		Anfitrion.Fotogramas(1);
		// Clicking a zone marks it as the one to buy, and the buy button then charges for it.
		Anfitrion.Clic(cocina);
		Anfitrion.Clic(boton);
		Anfitrion.Fotogramas(1);
		Assert.Equal(0, PlayerPrefs.GetInt("k-coins_totales")); // exactly 10000 is enough
		Assert.Equal(new[] { true, false, false, true }, Activos(z));
		Assert.False(boton.activeSelf);

		// The buy button hid itself after the first purchase, so it is shown again along with the
		// Chetos object.
		trucos.SetActive(true);
		boton.SetActive(true);
		Anfitrion.Fotogramas(1);
		Anfitrion.Clic(salon);
		Anfitrion.Clic(boton);
		Anfitrion.Fotogramas(1);
		Assert.Equal(989000, PlayerPrefs.GetInt("k-coins_totales"));
		Assert.Equal(new[] { 1, 1, 0 }, Array.ConvertAll(new[] { "Zona_Cocina", "Zona_Salon", "Zona_Garage" }, PlayerPrefs.GetInt));
		Assert.Equal(new[] { true, false, true, false }, Activos(z));
		Assert.Equal(15, Comprar_tiempo_Muerto.ValorSecs);
	}

	/// <summary>
	/// debes is whether the buy-first notice shows while the button hides. activa is whether Activa
	/// shows while Desactiva hides. In every row, coins and zone keys must stay unchanged.
	/// </summary>
	[Theory]
	[InlineData("salon", 0, 20000, true, false)] // out of order
	[InlineData("cocina", 0, 9999, false, true)] // too few coins
	[InlineData("cocina", 1, 20000, false, false)] // already owned
	[InlineData("", 0, 20000, false, false)] // choice cleared
	public void Zona_fuera_de_orden_sin_monedas_ya_comprada_o_sin_elegir_no_cobra(string zona, int cocina, int monedas, bool debes, bool activa)
	{
		PlayerPrefs.SetInt("Zona_Cocina", cocina);
		PlayerPrefs.SetInt("k-coins_totales", monedas);
		Chivato_zonas chivato = null;
		Comprar_zonas c = null;
		GameObject limpiar = null;
		Anfitrion.Construir(() =>
		{
			chivato = Con<Chivato_zonas>("Chivato");
			chivato.cocinaB = zona != "salon"; chivato.salonB = zona == "salon";
			limpiar = Objeto("Volver");
			limpiar.AddComponent<Desactiva_compra_variables>();
			GameObject[] o = Varios(4);
			o[0].SetActive(false); o[2].SetActive(false);
			c = Con<Comprar_zonas>("Comprar");
			c.Yomismo = c.gameObject; c.DebesAdquirir = o[0]; c.Desactiva = o[1]; c.DesactivaOtro = o[3]; c.Activa = o[2]; c.ActivaOtro = o[3];
		});
		Anfitrion.Fotogramas(1);
		Anfitrion.Clic(chivato.gameObject);
		// Desactiva_compra_variables clears the chosen zone, so the buy click has nothing to
		// charge.
		if (zona == "") Anfitrion.Clic(limpiar);
		Anfitrion.Clic(c.gameObject);
		Assert.Equal(monedas, PlayerPrefs.GetInt("k-coins_totales"));
		Assert.Equal(cocina, PlayerPrefs.GetInt("Zona_Cocina"));
		Assert.Equal(0, PlayerPrefs.GetInt("Zona_Salon"));
		Assert.Equal(new[] { debes, !debes, activa, !activa }, Activos(new[] { c.DebesAdquirir, c.Yomismo, c.Activa, c.Desactiva }));
	}

	// Stages

	[Fact]
	public void Fases_las_desbloqueadas_muestran_su_cubo_que_carga_su_nivel()
	{
		// One later stage is saved per area, and each blocker script should show that stage's cube
		// and hide its locked cover. No bedroom key is set, so bedroom cube 3 depends on
		// Desbloqueador_next_area with Dormitorio and Area3.
		foreach (string k in new[] { "Salon_2", "Garage_9", "Calle_5", "Cocina_3" }) PlayerPrefs.SetInt(k, 1);
		Time.timeScale = 0f; // left paused by the stage the player quit
		GameObject[] f3 = null, c3 = null, s2 = null, g9 = null, k5 = null;
		Anfitrion.RegistrarEscena("Mapa", () =>
		{
			Desbloqueador_next_area a = Con<Desbloqueador_next_area>("Desbloqueo");
			a.Dormitorio = true; a.Area3 = true;
			// Chivato_area_actual is expected to save its AreaActual, 2, under the same key.
			Con<Chivato_area_actual>("Area").AreaActual = 2;
			f3 = Varios(2); c3 = Varios(2); s2 = Varios(2); g9 = Varios(2); k5 = Varios(2);
			foreach (GameObject[] p in new[] { f3, c3, s2, g9, k5 }) p[0].SetActive(false);
			Chk_Bloqueadores_Fases f = Con<Chk_Bloqueadores_Fases>("Dormitorio");
			f.CuboNivel3 = f3[0]; f.CuboNivel3Locked = f3[1];
			Chk_Bloqueadores_Cocina c = Con<Chk_Bloqueadores_Cocina>("Cocina");
			c.CuboNivel3 = c3[0]; c.CuboNivel3Locked = c3[1];
			Chk_Bloqueadores_Salon s = Con<Chk_Bloqueadores_Salon>("Salon");
			s.CuboNivel2 = s2[0]; s.CuboNivel2Locked = s2[1];
			Chk_Bloqueadores_garage g = Con<Chk_Bloqueadores_garage>("Garage");
			g.CuboNivel9 = g9[0]; g.CuboNivel9Locked = g9[1];
			Chk_Bloqueador_Calle k = Con<Chk_Bloqueador_Calle>("Calle");
			k.CuboNivel5 = k5[0]; k.CuboNivel5Locked = k5[1];
			f3[0].AddComponent<Dormitorio_Nivel_1>().Nivel = "Dormitorio_3";
		});
		Anfitrion.RegistrarEscena("Dormitorio_3", () => { });
		Anfitrion.Cargar("Mapa");
		Anfitrion.Fotogramas(1);
		foreach (GameObject[] p in new[] { f3, c3, s2, g9, k5 }) Assert.Equal(new[] { true, false }, Activos(p));
		Assert.Equal(2, PlayerPrefs.GetInt("AreaActual"));

		// The cube's Dormitorio_Nivel_1 is expected to load the level named in Nivel and set time
		// running again.
		Anfitrion.Clic(f3[0]);
		Anfitrion.Fotogramas(1);
		Assert.Equal("Dormitorio_3", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
		Assert.Empty(Anfitrion.Errores);
	}

	// Marbles and bags

	[Fact]
	public void Kanikas_desbloqueada_y_elegida_se_muestran_y_la_bolsa_cogida_se_ve_en_el_hud()
	{
		// Perezosa is both unlocked and chosen. Its menu entry and trigger show while Rauda's stay
		// hidden, and in play only j[1], Perezosa, shows out of the ten marbles.
		PlayerPrefs.SetInt("Kanika_Perezosa", 1);
		PlayerPrefs.SetString("Kanika_Seleccionada", "Kanika_Perezosa");
		// FIN is static; it is cleared so a stage finished in another test does not hide the bag
		// HUD.
		Fin_Fase.FIN = false;
		GameObject[] menu = null, j = null;
		GameObject bolsa = null, hud = null, bola = null;
		Anfitrion.Construir(() =>
		{
			menu = Varios(4, false); // perezosa and its trigger, rauda and its trigger
			Chk_Blokeo_Kanikas b = Con<Chk_Blokeo_Kanikas>("Bloqueo");
			b.KanikaPerezosa = menu[0]; b.TriggerKanikaPerezosa = menu[1]; b.KanikaRauda = menu[2]; b.TriggerKanikaRauda = menu[3];
			j = Varios(10);
			Chk_Kanica_Seleccionada s = Con<Chk_Kanica_Seleccionada>("Seleccion");
			s.KanikaProtagonista = j[0]; s.KanikaPerezosa = j[1]; s.KanikaSaltarina = j[2]; s.KanikaRobusta = j[3]; s.KanikaRauda = j[4];
			s.KanikaDiminuta = j[5]; s.KanikaDiminutaSaltarina = j[6]; s.KanikaCojinete = j[7]; s.KanikaMagnetica = j[8]; s.KanikaExamenFallido = j[9];
			bola = Canica();
			bolsa = Con<Bolsa_Kanikas>("Bolsa").gameObject;
			hud = Objeto("HudBolsa");
			Con<Muestra_bolsa_kanikas>("Hud").Bolsa_kanikas_hud = hud;
		});
		Anfitrion.Fotogramas(1);
		Assert.Equal(new[] { true, true, false, false }, Activos(menu));
		Assert.Equal(new[] { false, true, false, false, false, false, false, false, false, false }, Activos(j));
		Assert.False(hud.activeSelf);

		// OnTriggerEnter with the marble's collider stands for the marble touching the bag, which
		// should destroy the bag and show the HUD.
		bolsa.SendMessage("OnTriggerEnter", bola.collider);
		Anfitrion.Fotogramas(1);
		// Unity's overloaded == makes a destroyed object compare equal to null.
		Assert.True(bolsa == null);
		Assert.True(hud.activeSelf);
		Fin_Fase.FIN = true;
		Anfitrion.Fotogramas(1);
		Assert.False(hud.activeSelf);
	}

	[Fact]
	public void Bolsa_cuenta_una_vez_por_habitacion_y_area_y_solo_ya_cogida()
	{
		// Four kitchen end menus, three in area 2 and the last in area 3, are shown one per frame.
		// Before the bag is taken the total stays 0. After it, the first area-2 menu adds 1, the
		// second adds nothing and the area-3 menu adds 1, giving 1, 1, 2.
		GameObject bolsa = null, bola = null;
		GameObject[] fin = null; // end menus of four stages, shown in turn
		Anfitrion.Construir(() =>
		{
			bola = Canica();
			bolsa = Con<Bolsa_Kanikas>("Bolsa").gameObject;
			fin = Varios(4, false);
			for (int i = 0; i < 4; i++)
			{
				Desblokeador_kanikas d = fin[i].AddComponent<Desblokeador_kanikas>();
				d.Cocina = true; d.Area2 = i < 3; d.Area3 = i == 3;
			}
		});
		Anfitrion.Fotogramas(1);
		fin[0].SetActive(true);
		Anfitrion.Fotogramas(1);
		Assert.Equal(0, PlayerPrefs.GetInt("BK_Cocina_Totales")); // bag not taken yet

		bolsa.SendMessage("OnTriggerEnter", bola.collider);
		int[] totales = new int[3];
		for (int i = 1; i < 4; i++)
		{
			fin[i].SetActive(true);
			Anfitrion.Fotogramas(1);
			totales[i - 1] = PlayerPrefs.GetInt("BK_Cocina_Totales");
		}
		Assert.Equal(new[] { 1, 1, 2 }, totales);
		Assert.Equal(1, PlayerPrefs.GetInt("BK_Cocina_2"));
		Assert.Equal(0, PlayerPrefs.GetInt("BK_Salon_Totales"));
	}

	/// <summary>
	/// Only when Kanika_Examen_Fallido is the chosen marble does entering the start trigger set its
	/// mass to 0.003; any other choice keeps 1.
	/// </summary>
	[Theory]
	[InlineData("Kanika_Examen_Fallido", 0.003f)]
	[InlineData("Kanika_Rauda", 1f)]
	public void ExamenFallido_la_canica_de_papel_solo_es_ligera_si_es_la_elegida(string elegida, float masa)
	{
		PlayerPrefs.SetString("Kanika_Seleccionada", elegida);
		GameObject bola = null;
		BoxCollider zona = null;
		Anfitrion.Construir(() =>
		{
			bola = Canica();
			bola.AddComponent<Chk_Examen_Fallido>().Yomismo = bola;
			zona = Con<BoxCollider>("Inicio");
			zona.isTrigger = true;
		});
		Anfitrion.Fotogramas(1);
		bola.SendMessage("OnTriggerEnter", zona);
		Assert.Equal(masa, bola.rigidbody.mass);
	}

	// Pickups, score, messages

	[Fact]
	public void Recogibles_se_cuentan_se_anuncian_y_se_van()
	{
		// Statics left by earlier tests are reset, and lives start at 2 so the extra life shows as
		// 3.
		PlayerPrefs.SetInt("SPA", 1);
		Puntuaciones.PuntosTotales = 0;
		Reiniciador.Vidas = 2;
		LlaveBronceada.OnLlaveBronceada = LlavePlateada.OnLlavePlateada = LlaveDorada.OnLlaveDorada = false;
		VidaExtra.OnVidaExtra = CheckPoint.OnCHKpoint = false;
		LingoteOro oro = null;
		LlaveBronceada llave = null;
		LlavePlateada plata = null;
		VidaExtra vida = null;
		Trozo_Mapa mapa = null;
		GameObject bola = null;
		GameObject[] iconos = null;
		GUIText puntos = null, titulo = null;
		Anfitrion.Construir(() =>
		{
			GameObject s = Sonido();
			bola = Canica();
			oro = Con<LingoteOro>("Oro");
			// Each pickup uses one sound prefab for both its sound and its effect. DestruyemeEn 1
			// means the 1.1 s step finds them all destroyed.
			oro.Lingoteoro = oro.gameObject; oro.SonidoLingoteoro = oro.EfectoLingoteoro = s;
			llave = Con<LlaveBronceada>("Llave");
			llave.LlaveBronceada1 = llave.gameObject; llave.SonidoLlaveBronceada = llave.EfectoLlaveBronceada = s; llave.DestruyemeEn = 1;
			plata = Con<LlavePlateada>("Plata");
			plata.LlavePlateada1 = plata.gameObject; plata.SonidoLlavePlateada = plata.EfectoLlavePlateada = s; plata.DestruyemeEn = 1;
			plata.attachToMe = false; // the sound and effect stay unparented
			vida = Con<VidaExtra>("Vida");
			vida.ok = vida.gameObject; vida.SonidoVidaExtra = vida.EfectoVidaExtra = s; vida.DestruyemeEn = 1;
			mapa = Con<Trozo_Mapa>("Mapa");
			mapa.TrozoMapa = mapa.gameObject; mapa.SonidoTrozoMapa = mapa.EfectoTrozoMapa = s; mapa.DestruyemeEn = 1;
			iconos = Varios(3, false);
			CHK_LLaves k = Con<CHK_LLaves>("Llaves");
			k.LlaveB = iconos[0]; k.LlaveP = iconos[1]; k.LlaveD = iconos[2];
			puntos = Texto(); puntos.gameObject.AddComponent<Puntuaciones>().PuntosText = puntos;
			titulo = Texto(); titulo.gameObject.AddComponent<ExtraLife2d>().Texto = titulo;
		});
		Anfitrion.Fotogramas(1);
		Assert.Equal("0", puntos.text);

		// Five pickups are touched but only four messages appear, because the extra life announces
		// itself in the ExtraLife2d title instead.
		foreach (MonoBehaviour m in new MonoBehaviour[] { oro, llave, plata, mapa, vida }) m.SendMessage("OnTriggerEnter", bola.collider);
		Anfitrion.Fotogramas(1);
		Assert.Equal("100 Puntos", Mensaje());
		Assert.Equal("Puertas de Bronce Desbloqueadas", Mensaje());
		Assert.Equal("Puertas Plateadas Abiertas", Mensaje());
		Assert.Equal("You got a piece of a Map", Mensaje());
		Assert.Null(Mensaje());
		Assert.Equal("100", puntos.text);
		// The bronze and silver key icons show; the gold key was never taken.
		Assert.Equal(new[] { true, true, false }, Activos(iconos));
		Assert.Equal(3, Reiniciador.Vidas);
		Assert.Equal("Vida Extra", titulo.text);

		Anfitrion.Segundos(1.1f);
		Assert.True(oro == null && llave == null && plata == null && vida == null && mapa == null);
		Assert.Empty(Anfitrion.Errores);
	}

	/// <summary>
	/// A collider that is not the marble is ignored, and two touches by the marble count once and
	/// leave one message. Moneda adds its RePuntos to kcoins, the bars add 100 or 50 points and the
	/// gold key sets its flag; contado sums all three.
	/// </summary>
	[Theory]
	[InlineData("Moneda", 5, "5 K-Coins")]
	[InlineData("LingoteOro", 100, "100 Puntos")]
	[InlineData("LingotePlata", 50, "50 Puntos")]
	[InlineData("LlaveDorada", 1, "Puertas Doradas Abiertas")]
	public void Recogible_dos_toques_cuentan_una_vez_y_otra_cosa_no_lo_coge(string tipo, int cuenta, string mensaje)
	{
		PlayerPrefs.SetInt("SPA", 1);
		Puntuaciones.PuntosTotales = Puntuaciones.kcoins = 0;
		LlaveDorada.OnLlaveDorada = false;
		Func<int> contado = () => Puntuaciones.PuntosTotales + Puntuaciones.kcoins + (LlaveDorada.OnLlaveDorada ? 1 : 0);
		GameObject p = null, bola = null;
		BoxCollider caja = null;
		Anfitrion.Construir(() =>
		{
			GameObject s = Sonido();
			bola = Canica();
			caja = Con<BoxCollider>("Caja");
			p = Objeto(tipo);
			switch (tipo)
			{
				case "Moneda": Moneda m = p.AddComponent<Moneda>(); m.Lingoteoro = p; m.SonidoLingoteoro = m.EfectoLingoteoro = s; m.RePuntos = cuenta; break;
				case "LingoteOro": LingoteOro o = p.AddComponent<LingoteOro>(); o.Lingoteoro = p; o.SonidoLingoteoro = o.EfectoLingoteoro = s; break;
				case "LingotePlata": LingotePlata l = p.AddComponent<LingotePlata>(); l.Lingoteplata = p; l.SonidoLingoteplata = l.EfectoLingoteplata = s; break;
				default: LlaveDorada ld = p.AddComponent<LlaveDorada>(); ld.LlaveDorada1 = p; ld.SonidoLlaveDorada = ld.EfectoLlaveDorada = s; break;
			}
		});
		Anfitrion.Fotogramas(1);
		p.SendMessage("OnTriggerEnter", caja);
		Anfitrion.Fotogramas(1);
		Assert.Equal(0, contado());
		Assert.Null(Mensaje());

		p.SendMessage("OnTriggerEnter", bola.collider);
		p.SendMessage("OnTriggerEnter", bola.collider);
		Assert.Equal(cuenta, contado());
		Assert.Equal(mensaje, Mensaje());
		Assert.Null(Mensaje());
		Assert.Empty(Anfitrion.Errores);
	}

	[Fact]
	public void Mensaje_se_ve_como_texto_se_desvanece_y_se_va()
	{
		// Messages are added at 0 s and at 1 s, and the second sits 0.05 lower, at 0.65. At 2.9 s
		// the first is still opaque, at 4 s it is fading, and by 5.2 s it is gone while the second
		// remains.
		MessageList.Instance().AddMessage("Hola");
		Anfitrion.Segundos(1f);
		MessageList.Instance().AddMessage("Adios");
		GameObject a = GameObject.Find("Mensaje");
		a.name = "A";
		GameObject b = GameObject.Find("Mensaje");
		b.name = "B";
		Assert.Equal(new[] { "Hola", "Adios" }, new[] { a.guiText.text, b.guiText.text });
		Assert.Equal(0.7f, a.transform.position.y, 4);
		Assert.Equal(0.65f, b.transform.position.y, 4);
		Anfitrion.Segundos(1.9f);
		Assert.Equal(1f, a.guiText.material.color.a);
		Anfitrion.Segundos(1.1f);
		Assert.InRange(a.guiText.material.color.a, 0.1f, 0.9f);
		Anfitrion.Segundos(1.2f);
		Assert.True(a == null && b != null);

		// The next one takes the place the faded one left, not the one still shown.
		MessageList.Instance().AddMessage("Otra");
		Assert.Equal(0.7f, GameObject.Find("Mensaje").transform.position.y, 4);
		// The second message is now 5.2 s old, the age at which the first was gone.
		Anfitrion.Segundos(1f);
		Assert.True(b == null);
	}

	// Checkpoint

	[Fact]
	public void CheckPoint_solo_la_primera_pasada_guarda_el_sitio_lo_anuncia_y_suena()
	{
		// The statics are cleared so the first pass counts as new; the checkpoint sound is
		// expected to play at the FX volume of 0.5.
		CheckPoint.Activado = CheckPoint.OnCHKpoint = VidaExtra.OnVidaExtra = false;
		PlayerPrefs.SetFloat("FXVOLUMEN", 0.5f);
		CheckPoint chk = null;
		GameObject bola = null;
		GUIText titulo = null;
		Anfitrion.Construir(() =>
		{
			bola = Canica();
			// With gravity off, the marble stays at (3, 1, 2) for the first pass.
			bola.rigidbody.useGravity = false;
			bola.transform.position = new Vector3(3, 1, 2);
			chk = Con<CheckPoint>("CheckPoint");
			chk.SonidoCHK = Sonido();
			titulo = Texto(); titulo.gameObject.AddComponent<ExtraLife2d>().Texto = titulo;
		});
		Anfitrion.Fotogramas(1); // before its first search for the marble
		chk.SendMessage("OnTriggerEnter", bola.collider);
		Anfitrion.Fotogramas(1);
		Assert.Equal(new Vector3(3, 1, 2), CheckPoint.checkpointPosition);
		Assert.True(CheckPoint.Activado);
		Assert.Equal("CheckPoint", titulo.text);
		// The sound is instantiated as the checkpoint's only child, and that clone plays once.
		Assert.Equal(1, chk.transform.childCount);
		Assert.Equal(0.5f, Assert.Single(GameObject.Find("Sonido(Clone)").audio.Reproducidos).volumen);

		// A second pass from elsewhere must keep the saved position and add no sound. The first
		// sound child is gone after 1 s.
		bola.transform.position = new Vector3(9, 0, 9);
		chk.SendMessage("OnTriggerEnter", bola.collider);
		Anfitrion.Fotogramas(1);
		Assert.Equal(new Vector3(3, 1, 2), CheckPoint.checkpointPosition);
		Assert.Equal(1, chk.transform.childCount);
		Anfitrion.Segundos(1f);
		Assert.Equal(0, chk.transform.childCount);
		Assert.Empty(Anfitrion.Errores);
	}

	// Pause menu

	[Fact]
	public void Pausa_opciones_y_vuelta_y_reiniciar_pide_confirmacion()
	{
		GameObject[] p = null; // Continuar, menu_pausa, Opciones, Reiniciar, salir, tienda, Menu_Opciones, Reiniciar_Seguro, titulo
		GameObject volver = null, no = null;
		Anfitrion.Construir(() =>
		{
			// p[6] to p[8] start hidden. Options hides every pause item and shows only its menu,
			// with time stopped. Back shows the pause menu and restart. Restart shows only
			// Reiniciar_Seguro, and No brings back the six pause items, with time still stopped.
			p = Varios(9);
			p[6].SetActive(false); p[7].SetActive(false); p[8].SetActive(false);
			Opciones_en_Pausa o = p[2].AddComponent<Opciones_en_Pausa>();
			o.Continuar = p[0]; o.menu_pausa = p[1]; o.Opciones = p[2]; o.Reiniciar_Nivel = p[3]; o.salir = p[4]; o.tienda = p[5]; o.Menu_Opciones = p[6];
			volver = Objeto("Volver");
			// The back button sits under the options menu and the No button under
			// Reiniciar_Seguro, the panels they close.
			volver.transform.parent = p[6].transform;
			Enciende_Apaga_menus v = volver.AddComponent<Enciende_Apaga_menus>();
			v.Desactiva = p[6]; v.DesactivaOtro = p[8]; v.Activa = p[1]; v.ActivaOtro = p[3];
			Reiniciar_Nivel r = p[3].AddComponent<Reiniciar_Nivel>();
			r.Continuar = p[0]; r.menu_pausa = p[1]; r.Opciones = p[2]; r.ns = p[3]; r.salir = p[4]; r.tienda = p[5]; r.Reiniciar_Seguro = p[7];
			no = Objeto("No");
			no.transform.parent = p[7].transform;
			Reiniciar_no n = no.AddComponent<Reiniciar_no>();
			n.Continuar = p[0]; n.menu_pausa = p[1]; n.Opciones = p[2]; n.Reiniciar_Nivel = p[3]; n.salir = p[4]; n.tienda = p[5]; n.Reiniciar_Seguro = p[7];
		});
		Anfitrion.Fotogramas(1);
		Anfitrion.Clic(p[2]);
		Assert.Equal(new[] { false, false, false, false, false, false, true, false, false }, Activos(p));
		Assert.Equal(0f, Time.timeScale);
		Anfitrion.Clic(volver);
		Assert.Equal(new[] { false, true, false, true, false, false, false, false, false }, Activos(p));
		Anfitrion.Clic(p[3]);
		Assert.Equal(new[] { false, false, false, false, false, false, false, true, false }, Activos(p));
		Anfitrion.Clic(no);
		Assert.Equal(new[] { true, true, true, true, true, true, false, false, false }, Activos(p));
		Assert.Equal(0f, Time.timeScale);
	}

	/// <summary>
	/// Reiniciar_Si reloads Cocina_1, so the scene is built twice and lives stay at 1.
	/// Menu_pri_desde_Pausa goes to Main_Menu and sets lives to 4. Both clear the checkpoint and
	/// key flags, points and coins, and set time back to 1.
	/// </summary>
	[Theory]
	[InlineData(false, "Cocina_1", 1)]
	[InlineData(true, "Main_Menu", 4)]
	public void Reinicio_limpia_las_estaticas_y_carga_su_nivel(bool alMenu, string nivel, int vidas)
	{
		CheckPoint.Activado = LlaveBronceada.OnLlaveBronceada = LlavePlateada.OnLlavePlateada = LlaveDorada.OnLlaveDorada = true;
		Puntuaciones.PuntosTotales = 500;
		Puntuaciones.kcoins = 8;
		Reiniciador.Vidas = 1;
		Time.timeScale = 0f;
		int cargas = 0;
		GameObject boton = null;
		Anfitrion.RegistrarEscena("Main_Menu", () => { });
		Anfitrion.RegistrarEscena("Cocina_1", () =>
		{
			cargas++;
			boton = Objeto("Boton");
			if (alMenu) boton.AddComponent<Menu_pri_desde_Pausa>(); else boton.AddComponent<Reiniciar_Si>();
		});
		Anfitrion.Cargar("Cocina_1");
		Anfitrion.Clic(boton);
		Anfitrion.Fotogramas(1);
		Assert.Equal(nivel, Application.loadedLevelName);
		Assert.Equal(alMenu ? 1 : 2, cargas);
		Assert.False(CheckPoint.Activado || LlaveBronceada.OnLlaveBronceada || LlavePlateada.OnLlavePlateada || LlaveDorada.OnLlaveDorada);
		Assert.Equal(0, Puntuaciones.PuntosTotales + Puntuaciones.kcoins);
		Assert.Equal(vidas, Reiniciador.Vidas);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void Menus_se_cambian_por_otros_y_un_script_se_apaga_y_se_enciende()
	{
		GameObject[] m = null;
		Enciende_Apaga_Scripts apagar = null, encender = null;
		GameObject cerrar = null, reintentar = null;
		GUIText sube = null;
		Anfitrion.Construir(() =>
		{
			// The path is registered so Enciende_apaga_menus_Mata can create the shop by that name
			// before destroying its own object.
			Anfitrion.Prefab("Menus/Tienda", Objeto("Tienda"));
			Enciende_apaga_menus_Mata k = Con<Enciende_apaga_menus_Mata>("Cerrar");
			k.Activa = "Menus/Tienda"; k.Mata = cerrar = k.gameObject;
			m = Varios(4);
			m[2].SetActive(false); m[3].SetActive(false);
			Reintentar_Menu_final r = Con<Reintentar_Menu_final>("Reintentar");
			r.Desactiva = m[0]; r.DesactivaOtro = m[1]; r.Activa = m[2]; r.ActivaOtro = m[3];
			reintentar = r.gameObject;
			sube = Texto(); sube.gameObject.AddComponent<Mensajero>().Texto = sube;
			apagar = Con<Enciende_Apaga_Scripts>("Apagar");
			encender = Con<Enciende_Apaga_Scripts>("Encender");
			apagar.NombreScript = encender.NombreScript = "Mensajero";
			apagar.ObjetoDelScript = encender.ObjetoDelScript = sube.gameObject;
			// One toggle sets only Apagar and the other only Encender, and both name the Mensajero
			// component on the same object.
			apagar.Apagar = encender.Encender = true;
		});
		Anfitrion.Fotogramas(1);
		Anfitrion.Clic(cerrar);
		Anfitrion.Fotogramas(1);
		Assert.True(cerrar == null);
		Assert.NotNull(GameObject.Find("Tienda(Clone)"));
		Anfitrion.Clic(reintentar);
		Assert.Equal(new[] { false, false, true, true }, Activos(m));

		Anfitrion.Clic(apagar.gameObject);
		Assert.True(sube.gameObject.activeSelf); // only the script goes off
		float y = sube.pixelOffset.y;
		Anfitrion.Fotogramas(5);
		Assert.Equal(y, sube.pixelOffset.y); // the script no longer runs
		Anfitrion.Clic(encender.gameObject);
		Anfitrion.Fotogramas(5);
		Assert.Equal(y + 10, sube.pixelOffset.y); // 2 px a frame
	}

	// End of stage

	[Fact]
	public void Fin_de_fase_muestra_el_menu_final_y_congela_el_juego_y_el_reloj()
	{
		Fin_Fase.FIN = true; // left by the stage before
		GameObject[] o = null;
		Fin_Fase meta = null;
		GameObject bola = null;
		GUIText reloj = null;
		Anfitrion.Construir(() =>
		{
			o = Varios(9);
			o[7].SetActive(false); o[8].SetActive(false);
			Fin(meta = Con<Fin_Fase>("Meta"), o);
			bola = Canica();
			reloj = Texto();
			Reloj_Fin_Juego c = reloj.gameObject.AddComponent<Reloj_Fin_Juego>();
			c.Reloj = reloj; c.Activo = true;
		});
		Anfitrion.Fotogramas(1);
		// Fin_Fase is expected to clear FIN on start, so a finish left from before does not end
		// this stage.
		Assert.False(Fin_Fase.FIN);
		// 65.5 s shows as 01:05, in minutes and whole seconds.
		Anfitrion.Segundos(65.5f);
		Assert.Equal("01:05", reloj.text);

		meta.SendMessage("OnTriggerEnter", bola.collider);
		Assert.True(Fin_Fase.FIN);
		Assert.Equal(new[] { false, false, false, false, false, false, false, true, true }, Activos(o));
		// Time keeps running briefly after the goal: still 1 at 0.2 s and 0 by 0.35 s. After that,
		// the marble and the clock stay as they were.
		Anfitrion.Segundos(0.2f);
		Assert.Equal(1f, Time.timeScale);
		Anfitrion.Segundos(0.15f);
		Assert.Equal(0f, Time.timeScale);
		Vector3 donde = bola.transform.position;
		Anfitrion.Segundos(5f);
		Assert.Equal(donde, bola.transform.position);
		Assert.Equal("01:05", reloj.text);
	}

	/// <summary>
	/// Time is stopped by reaching the goal or by the restart button. In both cases neither the
	/// one-second language wait nor the 0.3 s sensitivity save moves on until timeScale is 1 again.
	/// </summary>
	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void Espera_con_el_juego_congelado_no_sigue_hasta_que_vuelve_el_tiempo(bool porFinDeFase)
	{
		PlayerPrefs.SetInt("ENG", 1);
		PlayerControl.tiltAngleX = 40f;
		Fin_Fase meta = null;
		Reiniciar_Nivel pausa = null;
		Espera_CHK_Idiomas idiomas = null;
		GameObject bola = null, mas = null;
		Anfitrion.Construir(() =>
		{
			GameObject[] o = Varios(9);
			bola = Canica();
			Fin(meta = Con<Fin_Fase>("Meta"), o);
			pausa = Con<Reiniciar_Nivel>("Reiniciar");
			pausa.Continuar = o[0]; pausa.menu_pausa = o[1]; pausa.Opciones = o[2]; pausa.ns = o[3]; pausa.salir = o[4]; pausa.tienda = o[5]; pausa.Reiniciar_Seguro = o[7];
			idiomas = Con<Espera_CHK_Idiomas>("Idiomas");
			idiomas.Esp = Objeto("Esp"); idiomas.Eng = Objeto("Eng"); idiomas.Espera = 1;
			idiomas.Eng.SetActive(false);
			idiomas.gameObject.SetActive(false);
			mas = Con<X_Drcha_plus>("XMas").gameObject;
		});
		Anfitrion.Fotogramas(1);
		if (porFinDeFase) meta.SendMessage("OnTriggerEnter", bola.collider);
		else Anfitrion.Clic(pausa.gameObject);
		Anfitrion.Segundos(0.4f);
		Assert.Equal(0f, Time.timeScale);

		// The language object is shown only now, so its wait starts in frozen time.
		idiomas.gameObject.SetActive(true);
		// The first click gives 40 + 2.5 = 42.5. The second, 3 s later, is ignored because the 0.3
		// s delay never runs out while time is stopped.
		Anfitrion.Clic(mas);
		Anfitrion.Segundos(3f);
		Anfitrion.Clic(mas); // still waiting: ignored
		Assert.Equal(42.5f, PlayerControl.tiltAngleX);
		Assert.Equal(0f, PlayerPrefs.GetFloat("tiltAngleX"));
		Assert.False(idiomas.Eng.activeSelf);

		Time.timeScale = 1f;
		Anfitrion.Segundos(1.1f);
		Assert.Equal(42.5f, PlayerPrefs.GetFloat("tiltAngleX"));
		// ENG is set, so after the wait the English object shows and the Spanish one hides.
		Assert.Equal(new[] { true, false }, Activos(new[] { idiomas.Eng, idiomas.Esp }));
	}

	// Loading and slideshows

	[Fact]
	public void Carga_voz_de_inicio_presentacion_y_pantallas_de_carga_llevan_al_nivel()
	{
		// The splash sets quality to Good on load, adds the voice and laughter as children after 1
		// s and 2 s, and moves to Intro 1.3 to 1.6 s later. The slideshow fills the 1024 by 600
		// screen and keeps it awake (-1 is Unity's never-sleep value). It shows slide 1 by 3.6 s
		// and slide 14 later. Cargando scales its background one pixel past the screen and loads
		// Cocina_1 after about 2 s.
		QualitySettings.currentLevel = QualityLevel.Fastest;
		Screen.SetResolution(1024, 600, true);
		GameObject splash = null, intro = null, fondo = null;
		Texture[] d = null;
		Anfitrion.RegistrarEscena("Splash", () =>
		{
			Obvivel_Blue_Sound s = Con<Obvivel_Blue_Sound>("Obvivel");
			s.vozObvivel = Anfitrion.Prefab(null, Objeto("Voz"));
			s.vozRisas = Anfitrion.Prefab(null, Objeto("Risas"));
			s.esperaSecsObvivel = 1; s.esperaSecsRisas = 1; s.DestruyemeEn = 4; s.pistaCargar = "Intro";
			splash = s.gameObject;
		});
		Anfitrion.RegistrarEscena("Intro", () =>
		{
			intro = Con<GUITexture>("Diapositivas").gameObject;
			Presentacion_Kanika p = intro.AddComponent<Presentacion_Kanika>();
			d = Diapositivas(p, 14);
			p.esperaSecs = 1; p.pistaCargar = "Carga";
		});
		Anfitrion.RegistrarEscena("Carga", () => { Con<Carga_Pantalla>("Carga").Nivel = "Cargando"; });
		Anfitrion.RegistrarEscena("Cargando", () =>
		{
			fondo = Con<GUITexture>("Fondo").gameObject;
			Loading_FondoFin l = fondo.AddComponent<Loading_FondoFin>();
			l.esperaSecs = 2; l.pistaCargar = "Cocina_1";
			fondo.AddComponent<FondoFin>().yomismo = fondo;
		});
		Anfitrion.RegistrarEscena("Cocina_1", () => { });
		Anfitrion.Cargar("Splash");
		Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
		Anfitrion.Segundos(1.5f);
		Assert.Equal(1, splash.transform.childCount); // the voice
		Anfitrion.Segundos(1f);
		Assert.Equal(2, splash.transform.childCount); // and the laughter
		Assert.InRange(Hasta("Intro", 2f), 1.3f, 1.6f);

		Anfitrion.Segundos(3.6f);
		Assert.Same(d[0], intro.guiTexture.texture);
		Assert.Equal(new Rect(0, 0, 1024, 600), intro.guiTexture.pixelInset);
		Assert.Equal(-1, Screen.sleepTimeout);
		Anfitrion.Segundos(45.7f); // each 3.5 s wait wakes on a frame
		Assert.Same(d[13], intro.guiTexture.texture);
		Assert.Equal("Intro", Application.loadedLevelName);
		// Hasta's limits bound each handover: Carga within 1 s after the last slide, then Cargando
		// within 0.1 s.
		Hasta("Carga", 1f);
		Hasta("Cargando", 0.1f);
		Anfitrion.Fotogramas(1);
		Assert.Equal(new Vector3(1025, 601, 1), fondo.transform.localScale);
		Assert.Equal(new Rect(0, 0, 1024, 600), fondo.guiTexture.pixelInset);
		Assert.InRange(Hasta("Cocina_1", 2.1f), 1.9f, 2.05f);
		Assert.Empty(Anfitrion.Errores);
	}

	[Fact]
	public void Presentacion_con_la_ultima_fase_desbloqueada_va_al_outro_que_acaba_en_su_nivel()
	{
		// With Calle_9 unlocked, Intro is expected to go to Outro instead of its pistaCargar. The
		// outro runs its ten slides, the texture component is removed after the last, and
		// Main_Menu follows 0.6 to 1.2 s later.
		PlayerPrefs.SetInt("Calle_9", 1);
		GameObject outro = null;
		Texture[] d = null;
		Anfitrion.RegistrarEscena("Intro", () =>
		{
			Con<GUITexture>("Diapositivas").gameObject.AddComponent<Presentacion_Kanika>().pistaCargar = "Cocina_1";
		});
		Anfitrion.RegistrarEscena("Cocina_1", () => { });
		Anfitrion.RegistrarEscena("Outro", () =>
		{
			outro = Con<GUITexture>("Outro").gameObject;
			Outro_kanika o = outro.AddComponent<Outro_kanika>();
			d = Diapositivas(o, 10);
			o.esperaSecs = 1; o.pistaCargar = "Main_Menu";
		});
		Anfitrion.RegistrarEscena("Main_Menu", () => { });
		Anfitrion.Cargar("Intro");
		Hasta("Outro", 50.5f);
		Anfitrion.Segundos(35.3f);
		Assert.Same(d[9], outro.guiTexture.texture);
		Anfitrion.Segundos(3.6f);
		Assert.Null(outro.guiTexture); // the slides are taken away
		Assert.InRange(Hasta("Main_Menu", 1.2f), 0.6f, 1.2f);
	}
}
