/*
 * Each frame sets the Cloth component on this object to a random acceleration of 10 along x.
 */
using System;
using UnityEngine;

[Serializable]
public class Viento_Bandera : MonoBehaviour
{
	public Vector3 randomAcceleration;

	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
		((Cloth)transform.GetComponent(typeof(Cloth))).randomAcceleration = new Vector3 (10, 0, 0);
	}
}
