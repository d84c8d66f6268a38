/*
 * Raises the shared bag flag and destroys itself when the tagged marble enters; every Start clears
 * the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Bolsa_Kanikas : MonoBehaviour
{
	[NonSerialized]
	public static bool TengoBolsa;

	public virtual void Start()
	{
		TengoBolsa = false;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Bolajuego")
		{
			TengoBolsa = true;
			Destroy(gameObject);
		}
	}
}
