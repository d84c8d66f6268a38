/*
 * After waiting Espera seconds, shows the English or the Spanish object according to the ENG and
 * SPA PlayerPrefs flags.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Espera_CHK_Idiomas : MonoBehaviour
{
	public GameObject Esp;
	public GameObject Eng;
	public int Espera;

	public void Start()
	{
		StartCoroutine(alcabo());
	}

	public void Update()
	{
	}

	public IEnumerator alcabo()
	{
		yield return new WaitForSeconds(Espera);

		if (PlayerPrefs.GetInt("ENG") == 1)
		{
			Eng.SetActive(true);
			Esp.SetActive(false);
		}

		// Checked second, so if both flags are 1 the Spanish object wins; if neither is 1, both
		// objects keep their current state.
		if (PlayerPrefs.GetInt("SPA") == 1)
		{
			Esp.SetActive(true);
			Eng.SetActive(false);
		}
	}
}
