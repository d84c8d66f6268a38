/*
 * Looks up the object tagged MainCamera in Awake and stores it in CamaraPrincipal, replacing any
 * Inspector value; nothing else runs.
 */
using System;
using UnityEngine;

[Serializable]
public class Tutorial_Heli : MonoBehaviour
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
	}
	
	public virtual void Update ()
	{
	}
}
