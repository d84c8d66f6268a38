/*
 * On click, spawns a copy of the prefab at Resources path Activa, then destroys the object
 * assigned to Mata.
 */
using System;
using UnityEngine;

[Serializable]
public class Enciende_apaga_menus_Mata : MonoBehaviour
{
	public string Activa;
	public GameObject Mata;

	public void Start()
	{
	}

	public void Update()
	{
	}

	public void OnMouseDown()
	{
        UnityEngine.Object.Instantiate(Resources.Load(Activa, typeof(GameObject)));
        Destroy(Mata);
	}
}
