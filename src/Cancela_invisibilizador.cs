/*
 * At start, finds the object tagged MainCamera and stores it in CamaraPrincipal.
 */
using UnityEngine;

public class Cancela_invisibilizador : MonoBehaviour {

	public GameObject CamaraPrincipal;
	
	void Start () 
	{
		this.CamaraPrincipal = GameObject.FindWithTag ("MainCamera");
	}
}
