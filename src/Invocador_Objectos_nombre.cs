/*
 * When something enters the trigger, destroys DestruirObjeto and spawns a new copy from Resources
 * by the name InvocarObjeto. It then blocks further spawns for two seconds. Update keeps launching
 * busca, which waits five seconds and then finds the current copy by that name plus "(Clone)", the
 * suffix Unity gives instantiated objects.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Invocador_Objectos_nombre : MonoBehaviour
{
	private GameObject objeto;

	public string InvocarObjeto;

	public bool Destruir;

	public GameObject DestruirObjeto;

	private bool espera;

	public bool on;

	public Invocador_Objectos_nombre()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// A new coroutine starts every frame, but the on flag makes all but one of them finish at
		// once.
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
			// espera stays set for the two-second wait, so entries during that time spawn nothing.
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
			// If no object has that name, Find returns null, and DestruirObjeto stays null until a
			// later search succeeds.
			DestruirObjeto = GameObject.Find(RuntimeServices.op_Addition(InvocarObjeto, "(Clone)"));
			on = false;
		}
	}

	public virtual void Main()
	{
	}
}
