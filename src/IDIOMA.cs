/*
 * Holds two static language flags. Start sets Spa to 1 and Eng to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class Idioma : MonoBehaviour
{
	[NonSerialized]
	public static int Spa;

	[NonSerialized]
	public static int Eng;

	public virtual void Start()
	{
		Spa = 1;
		Eng = 0;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
