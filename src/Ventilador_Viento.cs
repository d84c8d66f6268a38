/*
 * While the object tagged Bolajuego stays in this trigger, pushes its rigidbody along
 * EmpujeViento's up axis with a force that falls off with its distance from Ventilador.
 */
using System;
using UnityEngine;

[Serializable]
public class Ventilador_Viento : MonoBehaviour
{
	public GameObject Ventilador;
	public GameObject EmpujeViento;
	public float FuerzaViento;
	public float distancia;
	public float SuperficieObjeto;

	public virtual void Start ()
	{
	}
	
	public virtual void FixedUpdate ()
	{
	}
	
	public virtual void OnTriggerStay (Collider ObjetoViento)
	{
		if (ObjetoViento.gameObject.tag == "Bolajuego") {
			distancia = Vector3.Distance (Ventilador.transform.position, ObjetoViento.transform.position);
			if (!(distancia >= 1))
				distancia = 1;
			SuperficieObjeto = ObjetoViento.rigidbody.mass;
			// With FuerzaViento 10, distancia 2 and mass 3, the force is 10/(1+4)*3 = 6; the clamp
			// above caps it at FuerzaViento/2 times the mass.
			var ForceMagnitude = FuerzaViento / (1 + distancia * distancia) * SuperficieObjeto;
			ObjetoViento.rigidbody.AddForce(EmpujeViento.transform.up * ForceMagnitude);
		}
	}
}
