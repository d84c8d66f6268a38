/*
 * Holds the marble: entering raises the shared flag, then each fixed step pins the marble to the
 * bubble with zero velocity. Destroying the bubble lowers the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Bubble : MonoBehaviour
{
	[NonSerialized]
	public static bool BurbujaDentro;

	[NonSerialized]
	public static bool DisparoPapel;

	private GameObject kanika;

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Bolajuego")
		{
			BurbujaDentro = true;
			kanika = other.gameObject;
		}
	}

	public virtual void FixedUpdate()
	{
		if (kanika != null)
		{
			kanika.rigidbody.velocity = Vector3.zero;
			kanika.transform.position = transform.position;
		}
	}

	public virtual void OnDestroy()
	{
		BurbujaDentro = false;
	}
}
