/*
 * Shows the bag HUD object only while Bolsa_Kanikas.TengoBolsa is true and Fin_Fase.FIN is false,
 * and hides it in every other case, checking again each frame.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Muestra_bolsa_kanikas : MonoBehaviour
{
	public GameObject Bolsa_kanikas_hud;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Bolsa_Kanikas.TengoBolsa)
		{
			if (Fin_Fase.FIN)
			{
				Bolsa_kanikas_hud.SetActive(false);
			}
			else
			{
				Bolsa_kanikas_hud.SetActive(true);
			}
		}
		if (!Bolsa_Kanikas.TengoBolsa)
		{
			Bolsa_kanikas_hud.SetActive(false);
		}
	}

	public void Main()
	{
	}
}
