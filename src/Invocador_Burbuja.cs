/*
 * While something stays in the trigger, spawns a prefab loaded from Resources by the name
 * InvocarObjeto, moved by the ball's position. It can also destroy DestruirObjeto, then waits
 * TiempoEspera seconds before it can spawn again. Nothing spawns while Bubble.BurbujaDentro is
 * set.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Invocador_Burbuja : MonoBehaviour
{
	private GameObject objeto;

	public string InvocarObjeto;

	public bool Destruir;

	public GameObject DestruirObjeto;

	private bool espera;

	public float TiempoEspera;

	public GameObject Bolajuego;

	public bool BurbujaDentro;

	public Invocador_Burbuja()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Bolajuego = GameObject.FindWithTag("Bolajuego");
	}

	public virtual IEnumerator OnTriggerStay()
	{
		// espera is set before the yield and cleared after it, so repeated stay callbacks during
		// the wait do nothing.
		if (!espera && !Bubble.BurbujaDentro)
		{
			objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(InvocarObjeto, typeof(GameObject)));
			// Translate offsets the clone by the ball's position in the clone's own local space.
			// The clone lands on the ball only when the prefab starts at the origin with no
			// rotation.
			objeto.transform.Translate(Bolajuego.transform.position);
			if (Destruir)
			{
				UnityEngine.Object.Destroy(DestruirObjeto, 0.1f);
			}
			espera = true;
			yield return new WaitForSeconds(TiempoEspera);
			espera = false;
		}
	}

	public virtual void Main()
	{
	}
}
