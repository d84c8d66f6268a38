/*
 * While something stays in the trigger, spawns a prefab loaded from Resources by the name
 * InvocarObjeto. It can also destroy DestruirObjeto, then waits TiempoEspera seconds before
 * spawning again.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Invocador_Objeto : MonoBehaviour
{
	private GameObject objeto;

	public string InvocarObjeto;

	public bool Destruir;

	public GameObject DestruirObjeto;

	private bool espera;

	public float TiempoEspera;

	public Invocador_Objeto()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator OnTriggerStay()
	{
		// espera is set before the yield and cleared after it. Stay callbacks during the wait do
		// nothing, so TiempoEspera sets the spawn rate.
		if (!espera)
		{
			objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(InvocarObjeto, typeof(GameObject)));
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
