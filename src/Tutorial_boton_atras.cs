/*
 * Looks up the object tagged MainCamera in Start, not Awake, and stores it in CamaraPrincipal; the
 * other fields are not set here.
 */
using System;
using UnityEngine;

[Serializable]
public class Tutorial_boton_atras : MonoBehaviour
{
	public GameObject cartel;
	public GameObject atras;
	public GameObject CamaraPrincipal;
	public GameObject ojo;
	public GameObject pausa;

	public virtual void Start ()
	{
		CamaraPrincipal = GameObject.FindWithTag ("MainCamera");
	}
	
	public virtual void Update ()
	{
	}
}
