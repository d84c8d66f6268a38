/*
 * Spins Rotador around its own Y axis at Velocidad degrees per second, 20 by default, at the same
 * speed whatever the frame rate.
 */
using UnityEngine;

public class RotadorGear : MonoBehaviour
{
	public GameObject Rotador;
	public int Velocidad;
	
	public RotadorGear (){
		Velocidad = 20;
	}
	
	public virtual void  Start ()
	{
	}

	public virtual void Update ()
	{
		Rotador.transform.Rotate(0, Velocidad * Time.deltaTime, 0);
	}
}
