/* Desactiva las variables de si estan compradas las siguientes areas. */

using System;
using UnityEngine;

[Serializable]
public class Desactiva_compra_variables : MonoBehaviour
{
	
	/// <summary>
	/// Clears the purchase flags of the four areas after the first; nothing here sets any of them
	/// back to true.
	/// </summary>
	public void Start()
	{
	}
	
	public void Update()
	{
	}
	
	/// <summary>
	/// Runs only when this object's collider is clicked.
	/// </summary>
	public void OnMouseDown()
	{
		Comprar_zonas.cocina = false;
		Comprar_zonas.salon = false;
		Comprar_zonas.garage = false;
		Comprar_zonas.calle = false;
	}
}
