/*
 * In Awake, fills CamaraPrincipal, ojo and pausa from the objects tagged MainCamera, baso and
 * pila; if no object carries a tag, that field becomes null.
 */
using System;
using UnityEngine;

[Serializable]
public class Tutorial_gemas : MonoBehaviour
{
	public GameObject cartel;
	public GameObject atras;
	[NonSerialized]
	public static bool unavez;
	public GameObject CamaraPrincipal;
	public GameObject ojo;
	public GameObject pausa;

	public virtual void Awake ()
	{
		CamaraPrincipal = GameObject.FindWithTag ("MainCamera");
		ojo = GameObject.FindWithTag ("baso");
		pausa = GameObject.FindWithTag ("pila");
	}
	
	public virtual void Update ()
	{
	}
}
