/*
 * Pushes any rigidbody whose tag equals TagObjetoaEmpujar, "Cubito" by default, on every physics
 * step it stays inside the trigger. It adds an up, forward or right force for each enabled flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Jumper_Cubitos : MonoBehaviour
{
	public bool ArribaoAbajo;

	public float FuerzaHaciaArribaoAbajo;

	public bool NorteoSur;

	public float FuerzaNorteoSur;

	public bool EsteOeste;

	public float FuerzaOesteoEste;

	private float masa;

	private float presion;

	private float speed;

	private float speed_papel;

	private float presionpapel;

	private GameObject kanika;

	public float DevolverValoresEn;

	private bool unavez;

	public string TagObjetoaEmpujar;

	public Jumper_Cubitos()
	{
		ArribaoAbajo = true;
		DevolverValoresEn = 2;
		TagObjetoaEmpujar = "Cubito";
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerStay(Collider theCollision)
	{
		// The force is added on every OnTriggerStay call rather than once, so the total push grows
		// with time spent inside. A negative force value pushes the opposite way.
		if (theCollision.gameObject.tag == TagObjetoaEmpujar)
		{
			Debug.Log("Cubito Dentro¡¡¡");
			// The flags are independent, so several directions can add force in the same step.
			if (ArribaoAbajo)
			{
				theCollision.rigidbody.AddForce(Vector3.up * FuerzaHaciaArribaoAbajo);
			}
			if (NorteoSur)
			{
				theCollision.rigidbody.AddForce(Vector3.forward * FuerzaNorteoSur);
			}
			if (EsteOeste)
			{
				theCollision.rigidbody.AddForce(Vector3.right * FuerzaOesteoEste);
			}
		}
	}

	public virtual void Main()
	{
	}
}
