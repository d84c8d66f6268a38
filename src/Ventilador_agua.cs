/*
 * Pushes a rigidbody named balsa_barco along EmpujeViento's up axis while it stays in this
 * trigger, with the same distance falloff as Ventilador_Viento, and records whichever collider
 * last stayed inside in Dentro, Soy and Objecto.
 */
using System;
using UnityEngine;

[Serializable]
public class Ventilador_agua : MonoBehaviour
{
	public GameObject Ventilador;
	public GameObject EmpujeViento;
	public float FuerzaViento;
	public float distancia;
	public float SuperficieObjeto;
	public bool Dentro;
	public string Soy = string.Empty;
	public Collider Objecto;

	public virtual void Start ()
	{
	}
	
	public virtual void FixedUpdate ()
	{
	}
	
	public virtual void OnTriggerStay (Collider ObjetoViento)
	{
		Dentro = true;
		Soy = ObjetoViento.transform.name;
		Objecto = ObjetoViento;
		if (Soy == "balsa_barco") {
			distancia = Vector3.Distance (Ventilador.transform.position, ObjetoViento.transform.position);
			if (!(distancia > 0.99f))
				distancia = 1;
			SuperficieObjeto = ObjetoViento.rigidbody.mass;
			var ForceMagnitude = FuerzaViento / (1 + distancia * distancia) * SuperficieObjeto;
			ObjetoViento.rigidbody.AddForce(EmpujeViento.transform.up * ForceMagnitude);
		}
	}
	
	/// <summary>
	/// Any collider leaving clears Dentro; the next OnTriggerStay from a collider still inside sets
	/// it again.
	/// </summary>
	public virtual void OnTriggerExit ()
	{
		Dentro = false;
	}
}
