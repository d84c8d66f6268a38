/*
 * Each frame writes PlayerControl.YomismoX and YomismoZ straight into the x and z components of
 * this object's rotation quaternion (not its Euler angles), leaving y and w unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class Girador : MonoBehaviour
{
	public GameObject EsteObjeto;

	public void Start()
	{		
	}

	public void Update()
	{
		Quaternion rotation;
		Quaternion rotation2;


		rotation = EsteObjeto.transform.rotation;
		rotation.x = PlayerControl.YomismoX;
		EsteObjeto.transform.rotation = rotation;

		// The rotation is read again after the first assignment, so the x value just written is
		// kept.
		rotation2 = EsteObjeto.transform.rotation;
		rotation2.z = PlayerControl.YomismoZ;
		EsteObjeto.transform.rotation = rotation2;
	}
}
