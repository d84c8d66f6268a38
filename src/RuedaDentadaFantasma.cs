/*
 * Tracks the marble through two shared flags: entering sets both, but leaving clears only Dentro,
 * so Tocando stays true once touched.
 */
using System;
using UnityEngine;

[Serializable]
public class RuedaDentadaFantasma : MonoBehaviour
{
	[NonSerialized]
	public static bool Dentro;

	[NonSerialized]
	public static bool Tocando;

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Bolajuego")
		{
			Dentro = true;
			Tocando = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Bolajuego")
		{
			Dentro = false;
		}
	}
}
