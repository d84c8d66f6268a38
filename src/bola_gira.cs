/*
 * Spins the object each frame, a fixed 5 degrees about its local Y plus small X and world-up
 * turns.
 */
using UnityEngine;

public class bola_gira
	: MonoBehaviour
{
	public bola_gira ()
	{
	}
	
	public virtual void Update ()
	{
		this.transform.Rotate(Time.deltaTime, 5, 0);
		this.transform.Rotate(0, Time.deltaTime, 0, Space.World);
	}
	
	public virtual void Main ()
	{
	}
	
}
