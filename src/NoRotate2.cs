/*
 * Each LateUpdate pins EsteObjeto to a fixed y and z while its x follows Chk_Audio_Volumen.CuboX,
 * then overwrites its rotation components.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NoRotate2 : MonoBehaviour
{
	public GameObject EsteObjeto;

	public virtual void Start()
	{
	}

	/// <summary>
	/// Because this runs in LateUpdate, it comes after every Update call in the same frame, so this
	/// placement overrides any changes other scripts made to this transform during Update.
	/// </summary>
	public virtual void LateUpdate()
	{
		float x = Chk_Audio_Volumen.CuboX;
		Vector3 position = EsteObjeto.transform.position;
		position.x = x;
		EsteObjeto.transform.position = position;
		Vector3 position2 = EsteObjeto.transform.position;
		position2.y = -2.800478f;
		EsteObjeto.transform.position = position2;
		Vector3 position3 = EsteObjeto.transform.position;
		position3.z = -5.786606f;
		EsteObjeto.transform.position = position3;
		Quaternion rotation = EsteObjeto.transform.rotation;
		rotation.x = -270;
		EsteObjeto.transform.rotation = rotation;
		Quaternion rotation2 = EsteObjeto.transform.rotation;
		rotation2.y = 0;
		EsteObjeto.transform.rotation = rotation2;
		Quaternion rotation3 = EsteObjeto.transform.rotation;
		rotation3.z = 0;
		EsteObjeto.transform.rotation = rotation3;
	}

	public void Main()
	{
	}
}
