using System.IO;
using UnityEngine;
using Xunit;

// The tests share the engine's and the game's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a reset engine: no scene, no prefs, time at 0, the device at rest.
/// </summary>
public abstract class PruebaJuego
{
	protected PruebaJuego()
	{
		Anfitrion.Reiniciar();
		Debug.Salida = TextWriter.Null;
	}

	protected static GameObject Objeto(string nombre, string tag = "Untagged")
	{
		GameObject go = new GameObject(nombre);
		go.tag = tag;
		return go;
	}

	/// <summary>
	/// The marble as a scene holds it: tagged "Bolajuego", with its rigidbody and collider.
	/// </summary>
	protected static GameObject Canica()
	{
		GameObject bola = Objeto("Bolajuego", "Bolajuego");
		bola.AddComponent<Rigidbody>();
		bola.AddComponent<SphereCollider>();
		return bola;
	}
}
