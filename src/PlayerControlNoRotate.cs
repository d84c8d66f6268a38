/*
 * Keeps EsteObjeto on the ball found by the Bolajuego tag and copies EsteObjeto's rotation onto
 * TodaElArea. Update samples the ball's position and EsteObjeto's rotation into public fields, and
 * FixedUpdate applies those samples, so each step uses the values from the most recent Update.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class PlayerControlNoRotate : MonoBehaviour
{
	public GameObject bolaJuego;

	public GameObject EsteObjeto;

	public GameObject TodaElArea;

	public float bjx;

	public float bjy;

	public float bjz;

	public float TodaElAreax;

	public float TodaElAreay;

	public float TodaElAreaz;

	public float EsteObjetox;

	public float EsteObjetoy;

	public float EsteObjetoz;

	/// <summary>
	/// It starts at 1 so that, before the first Update, the stored components form the identity
	/// rotation (0, 0, 0, 1).
	/// </summary>
	public float EsteObjetow = 1f;

	public virtual void Start()
	{
		// The ball is looked up only once, at start. If no object carries the tag, bolaJuego stays
		// null and Update fails on its first read.
		bolaJuego = GameObject.FindGameObjectWithTag("Bolajuego");
	}

	public virtual void Update()
	{
		bjx = bolaJuego.transform.position.x;
		bjy = bolaJuego.transform.position.y;
		bjz = bolaJuego.transform.position.z;
		EsteObjetox = EsteObjeto.transform.rotation.x;
		EsteObjetoy = EsteObjeto.transform.rotation.y;
		EsteObjetoz = EsteObjeto.transform.rotation.z;
		EsteObjetow = EsteObjeto.transform.rotation.w;
	}

	/// <summary>
	/// Moves EsteObjeto onto the ball's sampled position. It then gives TodaElArea its sampled
	/// rotation, w included, so the x, y and z copies that follow leave it as it is.
	/// </summary>
	public virtual void FixedUpdate()
	{
		Vector3 position = EsteObjeto.transform.position;
		position.x = bjx;
		EsteObjeto.transform.position = position;
		Vector3 position2 = EsteObjeto.transform.position;
		position2.y = bjy;
		EsteObjeto.transform.position = position2;
		Vector3 position3 = EsteObjeto.transform.position;
		position3.z = bjz;
		EsteObjeto.transform.position = position3;
		Quaternion rotation = new Quaternion(EsteObjetox, EsteObjetoy, EsteObjetoz, EsteObjetow);
		rotation.x = EsteObjetox;
		TodaElArea.transform.rotation = rotation;
		Quaternion rotation2 = TodaElArea.transform.rotation;
		rotation2.y = EsteObjetoy;
		TodaElArea.transform.rotation = rotation2;
		Quaternion rotation3 = TodaElArea.transform.rotation;
		rotation3.z = EsteObjetoz;
		TodaElArea.transform.rotation = rotation3;
	}

	public void Main()
	{
	}
}
