/*
 * When something enters the trigger, destroys DestruirObjeto and spawns a new object from
 * Resources by the name InvocarObjeto. It then blocks further spawns for two seconds. Update keeps
 * launching busca, which waits five seconds and then picks the object to destroy next by the tag
 * TagObjetoDestruir.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Invocador_Objetos : MonoBehaviour
{
	private GameObject objeto;

	public string InvocarObjeto;

	public bool Destruir;

	public GameObject DestruirObjeto;

	public string TagObjetoDestruir;

	private bool espera;

	public bool on;

	public Invocador_Objetos()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// A coroutine starts every frame, but the on flag lets only one of them wait at a time;
		// the rest finish at once.
		StartCoroutine_Auto(busca());
	}

	public virtual IEnumerator OnTriggerEnter()
	{
		if (!espera)
		{
			matamucho();
			objeto = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(InvocarObjeto, typeof(GameObject)));
			if (Destruir)
			{
				UnityEngine.Object.Destroy(DestruirObjeto, 0.1f);
			}
			espera = true;
			yield return new WaitForSeconds(2);
			espera = false;
		}
	}

	public virtual void matamucho()
	{
		UnityEngine.Object.Destroy(DestruirObjeto, 0.1f);
	}

	public virtual IEnumerator busca()
	{
		if (!on)
		{
			on = true;
			yield return new WaitForSeconds(5);
			// FindWithTag returns one object with that tag, or null if there is none.
			DestruirObjeto = GameObject.FindWithTag(TagObjetoDestruir);
			on = false;
		}
	}

	public virtual void Main()
	{
	}
}
