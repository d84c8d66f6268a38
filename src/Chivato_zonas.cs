using UnityEngine;

/// <summary>
/// Clicking this object selects one zone in Comprar_zonas and clears the other three.
/// </summary>
public class Chivato_zonas : MonoBehaviour {

	public bool cocinaB;
	public bool salonB;
	public bool garageB;
	public bool calleB;
	
	
	
	void Start ()
	{
				
	 }

	
	void Update ()
	{

	}
		
	void OnMouseDown () 
	{
			
		// The checks run in order, so if several flags are set in the inspector, the last true one
		// (calle) wins.
		// If no flag is set, the click leaves the selection unchanged.
		if (cocinaB)
		{
			Comprar_zonas.cocina = true;
			Comprar_zonas.salon = false;
			Comprar_zonas.garage = false;
			Comprar_zonas.calle = false;
		}
	
		
		if (salonB)
		{
			Comprar_zonas.cocina = false;
			Comprar_zonas.salon = true;
			Comprar_zonas.garage = false;
			Comprar_zonas.calle = false;
		}
		

		if (garageB)
		{
			Comprar_zonas.cocina = false;
			Comprar_zonas.salon = false;
			Comprar_zonas.garage = true;
			Comprar_zonas.calle = false;
		}
		
		if (calleB)
		{
			Comprar_zonas.cocina = false;
			Comprar_zonas.salon = false;
			Comprar_zonas.garage = false;
			Comprar_zonas.calle = true;
		}
		
     }
}
