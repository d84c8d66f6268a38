/*
 * Whenever any collider enters this trigger while Kanika_Seleccionada holds Kanika_Examen_Fallido,
 * the rigidbody mass of Yomismo is set to NuevoPeso.
 */
using UnityEngine;

[System.Serializable]
public class Chk_Examen_Fallido : MonoBehaviour
{	
	public GameObject Yomismo;
	
	/// <summary>
	/// Mass written to the rigidbody, 0.003 by default.
	/// </summary>
	public float NuevoPeso = 0.003f;
	
			
	public virtual void Start ()
	{
		
		
	}
	
	public virtual void Update ()
	{
		
	}
	
	//cuandocollider detecta
	public virtual void OnTriggerEnter (Collider other)
	{
		
		if (PlayerPrefs.GetString ("Kanika_Seleccionada") == "Kanika_Examen_Fallido") 
			
			Yomismo.rigidbody.mass = NuevoPeso;
		
	}

	
}
