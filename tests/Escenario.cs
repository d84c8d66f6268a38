/*
 * xUnit tests for the game's scenery scripts. Each test builds a small scene inside
 * Anfitrion.Construir, runs it with Anfitrion.Fotogramas or Anfitrion.Segundos, and checks
 * positions, angles, velocities, static fields and spawned copies found by name. Objects made in
 * the scene reach the test through locals that the Construir lambda assigns, and they are read
 * only after it returns. Triggers are fired by hand with SendMessage and a collider rather than by
 * contact. Static fields of game classes are set at the start of the tests that read them, since
 * static values carry over from one test to the next.
 */
using System.Threading;
using UnityEngine;
using Xunit;

// Moving scenery, forces, floating, spawners and bubbles, blowing, camera, screen fitting, decoration.
public class Escenario : PruebaJuego
{
	/// <summary>
	/// Passes when real lies in the closed range esperado ± margen; the default 0.05 allows for
	/// frame-sized steps. With esperado 4 and margen 0.25, for example, any value from 3.75 to 4.25
	/// passes.
	/// </summary>
	static void Cerca(float esperado, float real, float margen = 0.05f)
	{
		Assert.InRange(real, esperado - margen, esperado + margen);
	}

	/// <summary>
	/// Compares by straight-line distance, so the margin bounds all three axes together rather than
	/// each one on its own; the message shows both vectors when the check fails.
	/// </summary>
	static void Cerca(Vector3 esperado, Vector3 real, float margen = 0.05f)
	{
		Assert.True(Vector3.Distance(esperado, real) <= margen, "expected " + esperado + ", got " + real);
	}

	/// <summary>
	/// Places an object named Caja at donde and hands it to Anfitrion.Prefab under ruta, returning
	/// what Prefab returns. The tests then look up Caja(Clone) and expect it at donde, so a spawner
	/// that loads ruta is checked to put its copy where this original stood.
	/// </summary>
	static GameObject Caja(string ruta, Vector3 donde)
	{
		GameObject caja = Objeto("Caja");
		caja.transform.position = donde;
		return Anfitrion.Prefab(ruta, caja);
	}

	// Moving scenery

	[Fact]
	public void Plataforma_se_mueve_tras_su_temporizador_y_luego_quita_y_llama_objetos()
	{
		// Timeline for Temporizador 1 and TiempoDeRecorrido 2: Plataforma is still at the origin
		// at 0.9 s, moves from 1 s and is at (4, 1, 0) by 3 s, checked at 3.2 s. Muro survives to
		// 3.2 s and is gone by 3.6 s.
		GameObject plataforma = null, muro = null, rueda = null, bola = null;
		Anfitrion.Construir(() =>
		{
			Caja("Objetos/Caja", new Vector3(7, 0, 0));
			bola = Canica();
			rueda = Objeto("Rueda");
			rueda.AddComponent<RuedaDentadaFantasma>();
			muro = Objeto("Muro");
			plataforma = Objeto("Plataforma");
			var m = plataforma.AddComponent<Movimiento_En_Start>();
			m.MovimientoX = true; m.DestinoX = 4; m.DestinoY = 1; m.TiempoDeRecorrido = 2; m.Temporizador = 1;
			m.Curva = iTween.EaseType.linear;
			m.MatarObjeto = true; m.ObjetoMatar = muro;
			m.LLamarObjeto = true; m.InvocarObjeto = "Objetos/Caja";
		});
		// The marble enters and then leaves the wheel, yet Tocando stays true; only the finished
		// move of Plataforma is expected to clear it, as checked after the move.
		rueda.SendMessage("OnTriggerEnter", bola.collider);
		rueda.SendMessage("OnTriggerExit", bola.collider);
		Assert.True(RuedaDentadaFantasma.Tocando);

		Anfitrion.Segundos(0.9f);
		Cerca(Vector3.zero, plataforma.transform.position);
		Anfitrion.Segundos(2.3f);
		Cerca(new Vector3(4, 1, 0), plataforma.transform.position);
		Assert.False(RuedaDentadaFantasma.Tocando);
		// The spawned box stands where the Objetos/Caja original was put, at (7, 0, 0), not at
		// Plataforma.
		Cerca(new Vector3(7, 0, 0), GameObject.Find("Caja(Clone)").transform.position);
		// Compared with == rather than Assert.Null, because the local still holds its reference
		// after the object is destroyed.
		Assert.True(muro != null);
		Anfitrion.Segundos(0.4f);
		Assert.True(muro == null);
		Assert.Empty(Anfitrion.Errores);
	}

	[Fact]
	public void Tween_pedido_cada_fotograma_llega_a_su_destino_y_el_rotador_suma_su_giro()
	{
		// Expected ends after 2 s for 1 s tweens: Nuevo at (3, 2, 1); Objecto2 at x −2 with the
		// other axes at 0; PorEje, which starts at (0, 1, 2), at (5, 1, 2), so only x is driven;
		// Temporizado waits 0.9 s, then moves to z 6 while turning y to 90; Objeto3 goes to y −3,
		// removes Puerta and spawns one box.
		GameObject nuevo = null, obj2 = null, porEje = null, temporizado = null, obj3 = null, puerta = null, rotador = null;
		Anfitrion.Construir(() =>
		{
			Caja("Objetos/Caja", new Vector3(9, 0, 0));
			nuevo = Objeto("Nuevo");
			var a = nuevo.AddComponent<Nuevo_Movimiento>();
			a.MovimientoX = true; a.DestinoX = 3; a.DestinoY = 2; a.DestinoZ = 1; a.TiempoDeRecorrido = 1; a.Curva = iTween.EaseType.linear;
			obj2 = Objeto("Objecto2");
			var b = obj2.AddComponent<Movimiento_Objecto2>();
			b.MovimientoX = true; b.DestinoX = -2; b.TiempoDeRecorrido = 1; b.Curva = iTween.EaseType.easeInOutQuad;
			porEje = Objeto("PorEje");
			porEje.transform.position = new Vector3(0, 1, 2);
			var c = porEje.AddComponent<Movimineto_Objeto>();
			c.MovimientoX = true; c.DestinoX = 5; c.TiempoDeRecorrido = 1; c.Curva = iTween.EaseType.linear;
			temporizado = Objeto("Temporizado");
			var d = temporizado.AddComponent<Movimiento_Objecto_Temporizador>();
			d.MovimientoX = true; d.DestinoZ = 6; d.TiempoDeRecorrido = 1; d.Temporizador = 0.9f; d.Curva = iTween.EaseType.linear;
			d.RotacionX = true; d.DestinoRotacionY = 90; d.TiempoDeRotacion = 1; d.CurvaRotacion = iTween.EaseType.linear;
			puerta = Objeto("Puerta");
			obj3 = Objeto("Objeto3");
			var e = obj3.AddComponent<Movimiento_objeto3>();
			e.MovimientoX = true; e.DestinoY = -3; e.TiempoDeRecorrido = 1; e.Curva = iTween.EaseType.linear;
			e.ObjetoMatar = puerta; e.ObjetoLLamar = "Objetos/Caja";
			rotador = Objeto("Rotador");
			rotador.transform.eulerAngles = new Vector3(0, 30, 0);
			var r = rotador.AddComponent<Movimiento_Rotador>();
			r.RotacionX = true; r.DestinoRotacionY = 90; r.TiempoDeRotacion = 1; r.CurvaRotacion = iTween.EaseType.linear;
		});
		Anfitrion.Segundos(0.4f);
		// At 0.4 s the 0.9 s wait of Temporizado has not run out, so it has not moved yet.
		Cerca(Vector3.zero, temporizado.transform.position);
		Assert.True(puerta != null);
		Anfitrion.Segundos(1.6f);
		Cerca(new Vector3(3, 2, 1), nuevo.transform.position);
		Cerca(new Vector3(-2, 0, 0), obj2.transform.position);
		Cerca(new Vector3(5, 1, 2), porEje.transform.position);
		Cerca(new Vector3(0, 0, 6), temporizado.transform.position);
		Cerca(90, temporizado.transform.eulerAngles.y, 0.5f); // turned together with the move
		Cerca(new Vector3(0, -3, 0), obj3.transform.position);
		Assert.True(puerta == null);
		// After the box found here is renamed, a second Find under the old name can only return a
		// newer copy. The null that follows therefore shows that Objeto3 spawned a single box over
		// all those frames.
		GameObject.Find("Caja(Clone)").name = "Caja vista";
		Assert.Null(GameObject.Find("Caja(Clone)")); // one box, not one a frame
		// The rotator started at y 30, and RotateAdd adds 90 once: 30 + 90 = 120. If an equal
		// repeated request restarted the tween from the angle already reached, the 90 would be
		// added again and the angle would pass 120; Launch in the iTween stub keeps the equal
		// running tween instead.
		Cerca(120, rotador.transform.eulerAngles.y, 0.5f);
		Assert.Empty(Anfitrion.Errores);
	}

	/// <summary>
	/// Expected x at 1.3 s for a 1 s linear move to x 4, traced through iTween.Update with cycles =
	/// 1.3. With none, p is clamped to 1, giving x 4. With pingPong, 1.3 % 2 = 1.3 folds to 2 − 1.3
	/// = 0.7, giving x 2.8. With loop, the fraction 0.3 is kept, giving x 1.2.
	/// </summary>
	[Theory]
	[InlineData(false, iTween.LoopType.none, 4f)]
	[InlineData(true, iTween.LoopType.pingPong, 2.8f)]
	[InlineData(true, iTween.LoopType.loop, 1.2f)]
	public void Bucle_pingpong_vuelve_bucle_reinicia_sin_bucle_se_queda(bool bucle, iTween.LoopType tipo, float xA1_3s)
	{
		GameObject plataforma = null;
		Anfitrion.Construir(() =>
		{
			plataforma = Objeto("Plataforma");
			var m = plataforma.AddComponent<Movimiento_En_Start>();
			m.MovimientoX = true; m.DestinoX = 4; m.TiempoDeRecorrido = 1; m.Curva = iTween.EaseType.linear;
			m.Loop = bucle; m.TipoDeLoop = tipo;
		});
		Anfitrion.Segundos(1.3f);
		// The wider 0.25 margin allows for elapsed time growing in whole frame steps and counting
		// only from the tween's first Update.
		Cerca(xA1_3s, plataforma.transform.position.x, 0.25f);
	}

	[Fact]
	public void Movimiento_por_fases_encadena_fases_y_su_mata_suelta_la_rueda()
	{
		// Three chained 1 s phases: A goes to (2, 0, 0); B goes to (2, 2, 0) while turning y to
		// 90; C goes to (0, 2, 0) with its X and rotation targets left unset, so it turns back to
		// y 0. The removal of Fantasma, the box spawn and the clearing of Tocando are all expected
		// only after the last phase.
		GameObject pieza = null, fantasma = null, rueda = null, bola = null;
		Anfitrion.Construir(() =>
		{
			Caja("Objetos/Caja", new Vector3(7, 0, 0));
			bola = Canica();
			rueda = Objeto("Rueda");
			rueda.AddComponent<RuedaDentadaFantasma>();
			fantasma = Objeto("Fantasma");
			pieza = Objeto("Pieza");
			var m = pieza.AddComponent<Movimiento_objeto_por_fases>();
			m.MovimientoX = true; m.DestinoX = 2; m.TiempoDeRecorrido = 1; m.Curva = iTween.EaseType.linear;
			m.SegundaParte = true; m.MovimientoXB = true; m.DestinoXB = 2; m.DestinoYB = 2; m.TiempoDeRecorridoB = 1; m.CurvaB = iTween.EaseType.linear;
			m.RotacionXB = true; m.DestinoRotacionYB = 90; m.TiempoDeRotacionB = 1; m.CurvaRotacionB = iTween.EaseType.linear;
			m.TerceraParte = true; m.MovimientoXC = true; m.DestinoYC = 2; m.TiempoDeRecorridoC = 1; m.CurvaC = iTween.EaseType.linear;
			m.RotacionXC = true; m.TiempoDeRotacionC = 1; m.CurvaRotacionC = iTween.EaseType.linear;
			m.MatarObjeto = true; m.ObjetoAMatar = fantasma;
			m.LLamarObjeto = true; m.InvocarObjeto = "Objetos/Caja";
		});
		// The marble stays on the wheel: this mata clears Tocando all the same.
		rueda.SendMessage("OnTriggerEnter", bola.collider);
		Anfitrion.Segundos(1f);
		Cerca(new Vector3(2, 0, 0), pieza.transform.position, 0.1f);
		Anfitrion.Segundos(1f);
		Cerca(new Vector3(2, 2, 0), pieza.transform.position, 0.1f);
		Cerca(90, pieza.transform.eulerAngles.y, 5f); // each phase turns while it moves
		Assert.True(RuedaDentadaFantasma.Tocando);
		Assert.Null(GameObject.Find("Caja(Clone)"));
		Anfitrion.Segundos(1.1f);
		Cerca(new Vector3(0, 2, 0), pieza.transform.position, 0.1f);
		float giro = pieza.transform.eulerAngles.y;
		// A y angle near 0 may read as just under 360, so the distance to 0 is taken both ways: a
		// reading of 358 gives min(358, 2) = 2.
		Cerca(0, System.Math.Min(giro, 360 - giro), 5f);
		Assert.False(RuedaDentadaFantasma.Tocando);
		Assert.NotNull(GameObject.Find("Caja(Clone)"));
		// Fantasma outlives the end of the phases and is gone within the next 0.5 s.
		Assert.True(fantasma != null);
		Anfitrion.Segundos(0.5f);
		Assert.True(fantasma == null);
		Assert.Empty(Anfitrion.Errores);
	}

	// Jumpers, fans, mines, magnets

	[Fact]
	public void Ventilador_empuja_la_canica_la_mina_el_cubito_y_el_iman_su_capa()
	{
		GameObject bola = null, ventilador = null, mina = null, balsa = null, cubito = null, hierro = null, madera = null;
		Anfitrion.Construir(() =>
		{
			bola = Canica();
			// Gravity is off, so any velocity comes only from the pushes under test.
			bola.rigidbody.mass = 2; bola.rigidbody.useGravity = false;
			ventilador = Objeto("Ventilador");
			ventilador.transform.position = new Vector3(0, 0, -3);
			GameObject empuje = Objeto("Empuje");
			// Tilting by 90 about x turns the object's up from +y to +z.
			empuje.transform.eulerAngles = new Vector3(90, 0, 0);
			var v = ventilador.AddComponent<Ventilador_Viento>();
			v.Ventilador = ventilador; v.EmpujeViento = empuje; v.FuerzaViento = 10;
			balsa = Objeto("Balsa");
			mina = Objeto("Mina");
			// The mine is a child of the raft; the raft outlives the mine in the checks below.
			mina.transform.parent = balsa.transform;
			var mn = mina.AddComponent<Mina_agua>();
			mn.mina = mina; mn.balsa = balsa; mn.FuerzaExplosion = 100;
			mn.Fx = Anfitrion.Prefab(null, Objeto("Fx"));
			mn.SonidoExplosion = Anfitrion.Prefab(null, Objeto("Boom"));
			cubito = Objeto("Cubito", "Cubito");
			cubito.transform.position = new Vector3(3, 0, 0);
			cubito.AddComponent<BoxCollider>();
			cubito.AddComponent<Rigidbody>().mass = 2;
			cubito.rigidbody.useGravity = false;
			GameObject iman = Objeto("Iman");
			iman.transform.position = new Vector3(20, 0, 0);
			var im = iman.AddComponent<Magnet>();
			// 1 << 8 is the mask for layer 8, which only Hierro is given. Hierro and Madera are
			// both 3 from the magnet, inside FieldRadius 5, so the layer alone tells them apart.
			im.MagnetLayer = 1 << 8; im.FieldRadius = 5; im.FieldForce = 10;
			hierro = Objeto("Hierro"); hierro.layer = 8;
			madera = Objeto("Madera");
			foreach (GameObject p in new[] { hierro, madera })
			{
				p.AddComponent<SphereCollider>();
				p.AddComponent<Rigidbody>().useGravity = false;
			}
			hierro.transform.position = new Vector3(23, 0, 0);
			madera.transform.position = new Vector3(20, 0, 3);
		});
		Anfitrion.Fotogramas(1);
		// The fan 3 away: 10 / (1 + 9) * mass 2 = 2 along its push's up (+z).
		ventilador.SendMessage("OnTriggerStay", bola.collider);
		Anfitrion.Fotogramas(1);
		// A force of 2 on a mass of 2 is an acceleration of 1; over one 0.02 s step that gives a
		// velocity of 0.02 along z.
		Cerca(new Vector3(0, 0, 2f / 2 * 0.02f), bola.rigidbody.velocity, 1e-4f);
		// The magnet pulls the iron on its layer in, not the wood beside it.
		Assert.True(hierro.rigidbody.velocity.x < 0 && hierro.transform.position.x < 23);
		Assert.Equal(Vector3.zero, madera.rigidbody.velocity);

		// The mine set off by a cube 3 from the raft: 100 / 10 * 2 = 20 up; mine then raft go.
		mina.SendMessage("OnTriggerEnter", cubito.collider);
		Anfitrion.Segundos(0.2f);
		// Likewise, 20 up on a mass of 2 over a 0.02 s step gives 0.2 in y.
		Cerca(20f / 2 * 0.02f, cubito.rigidbody.velocity.y, 1e-3f);
		Assert.True(mina == null);
		Assert.True(balsa != null);
		Assert.NotNull(GameObject.Find("Fx(Clone)")); // they outlive the mine
		Assert.NotNull(GameObject.Find("Boom(Clone)"));
		// The raft is removed at some point within the next 3 s, later than the mine.
		Anfitrion.Segundos(3f);
		Assert.True(balsa == null);
		Assert.Empty(Anfitrion.Errores);
	}

	[Theory]
	[InlineData("Kanika_Protagonista", false)]
	[InlineData("Kanika_Examen_Fallido", true)]
	public void Saltador_impulsa_y_devuelve_los_valores_de_antes_aunque_reentre_los_de_papel_solo_con_la_de_papel(string seleccion, bool papel)
	{
		// Starting values are set first (250 and 5 for BolaJuego, 300 and 3 for BolaJuego_Papel),
		// so the restored values can be told apart from those the jumper sets.
		BolaJuego.velocidad = 250; BolaJuego.factorpresion = 5; BolaJuego.downPressureFactor3 = 5;
		BolaJuego_Papel.velocidad = 300; BolaJuego_Papel.factorpresion = 3; BolaJuego_Papel.downPressureFactor3 = 3;
		Jumper_canyon.DisparoPapel = false; Bubble.DisparoPapel = false;
		GameObject bola = null, saltador = null;
		Anfitrion.Construir(() =>
		{
			PlayerPrefs.SetString("Kanika_Seleccionada", seleccion);
			bola = Canica();
			bola.rigidbody.mass = 2; bola.rigidbody.useGravity = false;
			saltador = Objeto("Jumper");
			var j = saltador.AddComponent<Jumper>();
			j.FuerzaHaciaArribaoAbajo = 500;
			j.SonidoJumper = Anfitrion.Prefab(null, Objeto("SonidoJumper"));
		});
		Anfitrion.Fotogramas(1);
		saltador.SendMessage("OnTriggerEnter", bola.collider);
		Anfitrion.Fotogramas(1);
		// On entry the jumper sets mass 0.8, velocidad 750 and downPressureFactor3 1 for either
		// selection. The kick of 500 on a mass of 0.8 over a 0.02 s step gives 500 / 0.8 × 0.02 =
		// 12.5 up.
		Assert.Equal(0.8f, bola.rigidbody.mass);
		Assert.Equal(750f, BolaJuego.velocidad);
		Assert.Equal(1f, BolaJuego.downPressureFactor3);
		Cerca(500f / 0.8f * 0.02f, bola.rigidbody.velocity.y, 0.01f);
		// The paper flags follow the PlayerPrefs selection and are true only for
		// Kanika_Examen_Fallido.
		Assert.Equal(papel, Jumper_canyon.DisparoPapel);
		Assert.Equal(papel, Bubble.DisparoPapel);
		// The marble leaves, then enters and leaves again 0.5 s later while the jumped values are
		// in force. After 2.2 s more, the values must be those from before the first entry (mass
		// 2, 250, 5), not the jumped ones in force at re-entry.
		saltador.SendMessage("OnTriggerExit", bola.collider);
		Anfitrion.Segundos(0.5f);
		saltador.SendMessage("OnTriggerEnter", bola.collider);
		saltador.SendMessage("OnTriggerExit", bola.collider);
		Anfitrion.Segundos(2.2f);
		Assert.Equal(2f, bola.rigidbody.mass);
		Assert.Equal(250f, BolaJuego.velocidad);
		Assert.Equal(5f, BolaJuego.downPressureFactor3);
		// The BolaJuego_Papel values are only checked in the paper case.
		if (papel) Assert.Equal(300f, BolaJuego_Papel.velocidad);
		if (papel) Assert.Equal(3f, BolaJuego_Papel.downPressureFactor3);
		Assert.False(Jumper_canyon.DisparoPapel);
		Assert.False(Bubble.DisparoPapel);
	}

	[Fact]
	public void Disparadores_no_hacen_nada_con_un_objeto_sin_la_etiqueta_pedida()
	{
		// Each trigger is sent an object it should not react to: the tagged cube goes to Trozo,
		// the jumper, the bubble, the fan, the toaster and Magnetica, and the marble goes to the
		// mine, which the fan test sets off with the cube.
		BolaJuego.velocidad = 250; Bubble.BurbujaDentro = false;
		GameObject bola = null, cubo = null, trozo = null, saltador = null, tostadora = null, ventilador = null, mina = null, burbuja = null, magnetica = null;
		Anfitrion.Construir(() =>
		{
			bola = Canica();
			bola.rigidbody.useGravity = false;
			cubo = Objeto("Cubito", "Cubito");
			cubo.AddComponent<BoxCollider>();
			cubo.AddComponent<Rigidbody>().useGravity = false;
			trozo = Objeto("Trozo");
			var t = trozo.AddComponent<Trozo_Mapa>();
			t.TrozoMapa = trozo; t.SonidoTrozoMapa = t.EfectoTrozoMapa = Anfitrion.Prefab(null, Objeto("Fx"));
			saltador = Objeto("Jumper");
			var j = saltador.AddComponent<Jumper>();
			j.FuerzaHaciaArribaoAbajo = 100; j.SonidoJumper = t.SonidoTrozoMapa;
			tostadora = Objeto("Tostadora");
			tostadora.AddComponent<JumperTostadora>().DevolverValoresEn = 0.5f;
			magnetica = Objeto("Magnetica");
			magnetica.AddComponent<Magnetica>().blastForce = -5;
			ventilador = Objeto("Ventilador");
			var v = ventilador.AddComponent<Ventilador_Viento>();
			v.Ventilador = v.EmpujeViento = ventilador; v.FuerzaViento = 10;
			mina = Objeto("Mina");
			var m = mina.AddComponent<Mina_agua>();
			m.mina = m.balsa = mina; m.Fx = m.SonidoExplosion = t.SonidoTrozoMapa; m.FuerzaExplosion = 100;
			burbuja = Objeto("Burbuja");
			burbuja.AddComponent<Bubble>();
		});
		Anfitrion.Fotogramas(1);
		foreach (GameObject g in new[] { trozo, saltador, burbuja }) g.SendMessage("OnTriggerEnter", cubo.collider);
		ventilador.SendMessage("OnTriggerStay", cubo.collider);
		mina.SendMessage("OnTriggerEnter", bola.collider);
		tostadora.SendMessage("OnTriggerExit", cubo.collider);
		magnetica.SendMessage("OnTriggerStay", cubo.collider); // it has not found the marble yet
		Anfitrion.Segundos(1f);
		Assert.True(trozo != null && mina != null);
		// No Mensaje object exists, because Trozo, which shows one when the marble takes it in the
		// last test, did not react.
		Assert.Null(GameObject.Find("Mensaje"));
		Assert.Equal(250f, BolaJuego.velocidad);
		// Mass 1 and zero velocity show that neither the jumper nor the fan acted on the cube.
		Assert.Equal(1f, cubo.rigidbody.mass);
		Assert.Equal(Vector3.zero, cubo.rigidbody.velocity);
		Assert.Equal(Vector3.zero, bola.rigidbody.velocity);
		Assert.False(Bubble.BurbujaDentro);
		Assert.Empty(Anfitrion.Errores);
	}

	// Floating

	[Fact]
	public void Balsas_flotan_al_nivel_del_agua_y_la_bandera_ondea()
	{
		GameObject balsa = null, balsaRayo = null, bandera = null;
		floater_raycast rayo = null;
		Anfitrion.Construir(() =>
		{
			balsa = Objeto("Balsa");
			balsa.transform.position = new Vector3(0, -1, 0);
			balsa.AddComponent<Rigidbody>();
			var f = balsa.AddComponent<floater_multipoint>();
			f.bPoints = new Transform[1];
			// Water on layer 4 whose top is at y 3, and a higher box on another layer above it.
			GameObject agua = Objeto("Agua");
			agua.layer = 4;
			agua.transform.position = new Vector3(10, 2.5f, 0);
			agua.AddComponent<BoxCollider>().size = new Vector3(10, 1, 10);
			GameObject techo = Objeto("Techo");
			techo.transform.position = new Vector3(10, 6, 0);
			techo.AddComponent<BoxCollider>().size = new Vector3(10, 1, 10);
			balsaRayo = Objeto("BalsaRayo");
			balsaRayo.transform.position = new Vector3(10, 1, 0);
			balsaRayo.AddComponent<Rigidbody>();
			rayo = balsaRayo.AddComponent<floater_raycast>();
			rayo.bPoints = new Transform[1];
			bandera = Objeto("Bandera");
			bandera.AddComponent<Cloth>();
			bandera.AddComponent<Viento_Bandera>();
		});
		// After 0.3 s, both rafts must be above where they started and still rising.
		Anfitrion.Segundos(0.3f);
		Assert.True(balsa.transform.position.y > -1 && balsa.rigidbody.velocity.y > 0);
		// The raycast floater reads the top of the layer 4 water, 2.5 + 1 / 2 = 3, and ignores the
		// higher box, whose top is 6.5.
		Assert.Equal(3f, rayo.waterLevel);
		Assert.True(balsaRayo.transform.position.y > 1 && balsaRayo.rigidbody.velocity.y > 0);
		Anfitrion.Segundos(3f);
		// After 3 s more the rafts only need to stay within broad bands, not settle at an exact
		// height.
		Assert.InRange(balsa.transform.position.y, -1.1f, 1.1f);
		Assert.InRange(balsaRayo.transform.position.y, 0.9f, 5.1f);
		Assert.Equal(new Vector3(10, 0, 0), bandera.GetComponent<Cloth>().randomAcceleration);
		Assert.Empty(Anfitrion.Errores);
	}

	// Spawners and bubbles

	[Fact]
	public void La_burbuja_retiene_la_canica_muestra_el_boton_y_no_llama_otra_hasta_pincharla()
	{
		// BurbujaDentro is static, so it is reset before the scene is built.
		Bubble.BurbujaDentro = false;
		GameObject bola = null, burbujero = null, boton = null;
		Anfitrion.Construir(() =>
		{
			GameObject b = Objeto("Burbuja");
			b.transform.position = new Vector3(0, 1, 0);
			b.AddComponent<SphereCollider>().isTrigger = true;
			b.AddComponent<Bubble>();
			// The scene's bubble is registered as the Burbujas/Burbuja prefab that the spawner
			// loads.
			Anfitrion.Prefab("Burbujas/Burbuja", b);
			bola = Canica();
			bola.transform.position = new Vector3(2, 0, 0);
			burbujero = Objeto("Burbujero");
			var ib = burbujero.AddComponent<Invocador_Burbuja>();
			ib.InvocarObjeto = "Burbujas/Burbuja"; ib.TiempoEspera = 0.5f;
			boton = Objeto("Pincha");
			Objeto("Escucha").AddComponent<Listen_for_bubble>().pinchaBubbles = boton;
		});
		Anfitrion.Fotogramas(1);
		Assert.False(boton.activeSelf);
		Vector3 donde = bola.transform.position;
		burbujero.SendMessage("OnTriggerStay", bola.collider);
		GameObject burbuja = GameObject.Find("Burbuja(Clone)");
		// The spawner puts its bubble 1 above wherever the marble is at that moment.
		Cerca(donde + new Vector3(0, 1, 0), burbuja.transform.position, 1e-4f);
		// Renamed so that any later Burbuja(Clone) can only be a newer copy.
		burbuja.name = "Burbuja con canica";
		burbuja.SendMessage("OnTriggerEnter", bola.collider);
		// Fifty frames of the marble staying in the spawner. While the marble is in a bubble, no
		// further bubble appears, although at 0.02 s a frame the 0.5 s TiempoEspera would have
		// passed. The button shows, and the marble is held at the bubble's position.
		for (int f = 0; f < 50; f++)
		{
			burbujero.SendMessage("OnTriggerStay", bola.collider);
			Anfitrion.Fotogramas(1);
		}
		Assert.True(boton.activeSelf);
		Cerca(burbuja.transform.position, bola.transform.position, 0.01f);
		Assert.Null(GameObject.Find("Burbuja(Clone)"));

		// Destroying the bubble stands for pinching it. Two frames later the flag is off, the
		// button is hidden, and the next stay spawns a new bubble at once.
		Object.Destroy(burbuja);
		Anfitrion.Fotogramas(2);
		Assert.False(Bubble.BurbujaDentro);
		Assert.False(boton.activeSelf);
		burbujero.SendMessage("OnTriggerStay", bola.collider);
		Assert.NotNull(GameObject.Find("Burbuja(Clone)"));
		Assert.Empty(Anfitrion.Errores);
	}

	[Fact]
	public void Invocador_llama_de_Resources_una_vez_por_TiempoEspera_mientras_algo_sigue_dentro()
	{
		// Each pass sends a stay, counts and renames any new box, then runs one frame. At 0.02 s a
		// frame, 125 frames span 2.5 s, which leaves room for spawns at 0, 1 and 2 s with espera
		// 1: three in all. Destruir with DestruirObjeto removes Vieja.
		float espera = 1f;
		GameObject invocador = null, bola = null, vieja = null;
		Anfitrion.Construir(() =>
		{
			Caja("Objetos/Caja", new Vector3(0, 5, 0));
			bola = Canica();
			vieja = Objeto("Vieja");
			invocador = Objeto("Invocador");
			var i = invocador.AddComponent<Invocador_Objeto>();
			i.InvocarObjeto = "Objetos/Caja"; i.TiempoEspera = espera; i.Destruir = true; i.DestruirObjeto = vieja;
		});
		int llamadas = 0;
		for (int f = 0; f < 125; f++)
		{
			invocador.SendMessage("OnTriggerStay", bola.collider);
			GameObject caja = GameObject.Find("Caja(Clone)");
			if (caja != null) { llamadas++; caja.name = "Caja vista"; Cerca(new Vector3(0, 5, 0), caja.transform.position); }
			Anfitrion.Fotogramas(1);
		}
		Assert.Equal(3, llamadas);
		Assert.True(vieja == null);
	}

	// Blowing

	[Theory]
	[InlineData(0.3f, 30f)]
	[InlineData(0.8f, 49.5f)]
	public void Soplar_sube_la_helice_hasta_su_altura_maxima_y_al_salir_se_devuelven_los_valores(float senal, float fuerza)
	{
		// Values already in force while the marble is on Helice. The exit later restores masa 2,
		// speed 250 and presion 5 from the Helice fields.
		BolaJuego.velocidad = 750; BolaJuego.downPressureFactor3 = 1;
		// A square wave of 500 Hz.
		Microphone.Entrada = t => (t * 1000) % 2 < 1 ? senal : -senal;
		GameObject helice = null, bola = null;
		Helice h = null;
		Anfitrion.Construir(() =>
		{
			GameObject micro = Objeto("Micro", "Helice");
			micro.AddComponent<AudioSource>();
			micro.AddComponent<MicrophoneInput>();
			helice = Objeto("Helice");
			helice.AddComponent<Rigidbody>();
			h = helice.AddComponent<Helice>();
			h.YoMismo = helice; h.AlturaMaxima = 1; h.maxVel = 2;
			h.masa = 2; h.presion = 5; h.speed = 250;
			bola = Canica();
			bola.rigidbody.mass = 0.8f;
		});
		Anfitrion.Fotogramas(1);
		// The Microphone stub records against a Stopwatch, so this real 50 ms pause is what fills
		// the clip with samples of the wave for the next frame to read.
		Thread.Sleep(50);
		Anfitrion.Fotogramas(1);
		Cerca(fuerza, h.Fuerza, 0.01f);
		Anfitrion.Segundos(0.3f);
		// Fuerza is positive in both rows, so Helice must be above 0.1 after 0.3 s.
		Assert.Equal(fuerza > 0, helice.transform.position.y > 0.1f);
		Anfitrion.Segundos(3f);
		// After 3 s more, Helice hovers near AlturaMaxima 1, between 0.8 and 1.4.
		if (fuerza > 0) Assert.InRange(helice.transform.position.y, 0.8f, 1.4f);

		// The values are still at the jumped 750 at 1.9 s after the exit and are back by 2.1 s, so
		// the restore happens between the two checks.
		helice.SendMessage("OnTriggerExit", bola.collider);
		Anfitrion.Segundos(1.9f);
		Assert.Equal(750f, BolaJuego.velocidad);
		Anfitrion.Segundos(0.2f);
		Assert.Equal(2f, bola.rigidbody.mass);
		Assert.Equal(250f, BolaJuego.velocidad);
		Assert.Equal(5f, BolaJuego.downPressureFactor3);
		Assert.Empty(Anfitrion.Errores);
	}

	// Camera and tutorials

	[Fact]
	public void La_camara_sigue_a_la_canica_y_los_tutoriales_encuentran_camara_vaso_y_pila()
	{
		System.Type[] tutoriales = { typeof(Tutorial_Kcoins), typeof(Tutorial_chkPoint), typeof(Tutorial_gemas),
			typeof(Tutorial_llaves), typeof(Tutorial_tiempo), typeof(Tutorial_vida),
			typeof(Tutorial_Heli), typeof(Tutorial_boton_atras), typeof(Cancela_invisibilizador) };
		GameObject bola = null, camara = null, vaso = null, pila = null, tutorial = null;
		Anfitrion.Construir(() =>
		{
			// The tags MainCamera, baso and pila are what the tutorials are expected to find these
			// objects by.
			camara = Objeto("Main Camera", "MainCamera");
			camara.transform.position = new Vector3(0, 5, -10);
			camara.AddComponent<SmoothFollow>();
			bola = Canica();
			bola.rigidbody.useGravity = false;
			bola.rigidbody.velocity = new Vector3(0, 0, 5);
			vaso = Objeto("Ojo", "baso");
			pila = Objeto("Pausa", "pila");
			tutorial = Objeto("Tutoriales");
			foreach (System.Type t in tutoriales) tutorial.AddComponent(t);
		});
		// The marble moves at 5 along z with gravity off, so at 1 s it is at (0, 0, 5). The camera
		// began at offset (0, 5, −10) from it and is expected at the same offset, (0, 5, −5),
		// facing the marble.
		Anfitrion.Segundos(1f);
		Cerca(new Vector3(0, 0, 5), bola.transform.position);
		Cerca(new Vector3(0, 5, -5), camara.transform.position);
		Cerca((bola.transform.position - camara.transform.position).normalized, camara.transform.forward, 0.01f);
		// Fields are read by name through reflection, so each type needs public fields with these
		// names. The first six in the array, Tutorial_Kcoins to Tutorial_vida, must also hold ojo
		// and pausa.
		for (int i = 0; i < tutoriales.Length; i++)
		{
			Component c = tutorial.GetComponent(tutoriales[i]);
			Assert.Same(camara, tutoriales[i].GetField("CamaraPrincipal").GetValue(c));
			if (i < 6)
			{
				Assert.Same(vaso, tutoriales[i].GetField("ojo").GetValue(c));
				Assert.Same(pila, tutoriales[i].GetField("pausa").GetValue(c));
			}
		}
		Assert.Empty(Anfitrion.Errores);
	}

	// Screen fitting and looks

	[Theory]
	[InlineData(480, 21, 0.05f)]
	[InlineData(800, 26, 0.095f)]
	[InlineData(854, 26, 0.123f)]
	[InlineData(1024, 36, 0.105f)]
	[InlineData(1280, 42, 0.08f)]
	[InlineData(2000, 52, 0.06f)]
	[InlineData(2048, 62, 0.04f)]
	[InlineData(2001, 12, 0.5f)]
	public void Textos_y_botones_se_ajustan_al_ancho_y_toman_sus_colores(int ancho, int letra, float x)
	{
		// The height of 600 is the same for every row; only the width varies. The 2001 row expects
		// the font size 12 and the x of 0.5 that the scene sets, so that width leaves both
		// unchanged, while 2000 and 2048 change them.
		Screen.SetResolution(ancho, 600, true);
		GameObject texto = null, boton = null, hijo = null, contenedor = null;
		Anfitrion.Construir(() =>
		{
			texto = Objeto("Texto");
			var g = texto.AddComponent<GUIText>();
			g.fontSize = 12;
			var c = texto.AddComponent<CorrectordeAspectoTexto>();
			c.Texto = g; c.Ajustador = 4;
			texto.AddComponent<letra_color>().TextColor = Color.red;
			boton = Objeto("Boton");
			boton.transform.position = new Vector3(0.5f, 0.2f, 1);
			boton.AddComponent<Corrector_ancho>().Yomismo = boton;
			GameObject cubo = Objeto("Cubo");
			hijo = Objeto("Your Child to Change Color");
			hijo.AddComponent<Renderer>();
			hijo.transform.parent = cubo.transform;
			cubo.AddComponent<theColor>();
			contenedor = Objeto("Contenedor");
			contenedor.SetActive(false);
			Objeto("Nube").AddComponent<Contenedor_cloud>().contenedor = contenedor;
		});
		Anfitrion.Fotogramas(1);
		Assert.Equal(letra, texto.guiText.fontSize);
		Cerca(new Vector3(x, 0.2f, 1), boton.transform.position, 1e-4f);
		Assert.Equal(Color.red, texto.guiText.material.color);
		Assert.Equal(new Color(0, 0, 1, 1), hijo.renderer.material.color);
		// Contenedor starts inactive, and the script on Nube must turn it on within the first
		// frame.
		Assert.True(contenedor.activeSelf);
		Assert.Empty(Anfitrion.Errores);
	}

	// Decorative motion

	[Fact]
	public void Bolas_engranajes_y_trozos_giran_el_rayo_parpadea_y_el_trozo_se_coge()
	{
		GameObject bola = null, gira = null, engranaje = null, trozo = null, rayo = null;
		Rayo_Controller tormenta = null;
		Anfitrion.Construir(() =>
		{
			bola = Canica();
			gira = Objeto("Bola decorativa");
			gira.AddComponent<bola_gira>();
			engranaje = Objeto("Engranaje");
			engranaje.AddComponent<RotadorGear>().Rotador = engranaje;
			trozo = Objeto("Trozo");
			var t = trozo.AddComponent<Trozo_Mapa>();
			t.TrozoMapa = trozo; t.DestruyemeEn = 1;
			t.SonidoTrozoMapa = Anfitrion.Prefab(null, Objeto("SonidoTrozo"));
			t.EfectoTrozoMapa = Anfitrion.Prefab(null, Objeto("EfectoTrozo"));
			rayo = Objeto("Rayo");
			rayo.SetActive(false);
			tormenta = Objeto("Tormenta").AddComponent<Rayo_Controller>();
			tormenta.Rayo = rayo; tormenta.SonidoOn = true;
		});
		Anfitrion.Fotogramas(1);
		// The lightning starts inactive and shows after one frame while SonidoOn is on.
		Assert.True(rayo.activeSelf);
		// While SonidoOn stays on, the lightning is shown and hidden in turn.
		int destellos = 0;
		bool antes = true;
		// A flash is counted at each change from hidden to shown, and the 248 frames must hold
		// between 40 and 60 of them.
		for (int f = 0; f < 248; f++)
		{
			Anfitrion.Fotogramas(1);
			if (rayo.activeSelf && !antes) destellos++;
			antes = rayo.activeSelf;
		}
		Assert.InRange(destellos, 40, 60);
		tormenta.SonidoOn = false;
		Anfitrion.Fotogramas(1);
		Assert.False(rayo.activeSelf);
		// By this point 250 frames have run (1 + 248 + 1). Engranaje and Trozo are each expected
		// at y 100, and the decorative ball at 1250 % 360 + 5 = 170 + 5 = 175.
		Cerca(100, engranaje.transform.eulerAngles.y, 0.1f);
		Cerca(100, trozo.transform.eulerAngles.y, 0.1f);
		Cerca(1250 % 360 + 5, gira.transform.eulerAngles.y, 3f);

		// Taking Trozo shows the message and spawns its sound as a child of Trozo. With
		// DestruyemeEn 1, Trozo is still there at 0.9 s and gone by 1.1 s.
		trozo.SendMessage("OnTriggerEnter", bola.collider);
		Assert.Equal("You got a piece of a Map", GameObject.Find("Mensaje").guiText.text);
		Assert.Same(trozo.transform, GameObject.Find("SonidoTrozo(Clone)").transform.parent);
		Anfitrion.Segundos(0.9f);
		Assert.True(trozo != null);
		Anfitrion.Segundos(0.2f);
		Assert.True(trozo == null);
		Assert.Empty(Anfitrion.Errores);
	}
}
