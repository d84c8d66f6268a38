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
	/// Runs in LateUpdate so this pinning happens after other Update movement in the same frame.
	/// </summary>
	public virtual void LateUpdate()
	{
		// Only x follows Chk_Audio_Volumen.CuboX. y and z are held at fixed values every frame.
		float x = Chk_Audio_Volumen.CuboX;
		Vector3 position = EsteObjeto.transform.position;
		float x2 = (position.x = x);
		Vector3 vector = (EsteObjeto.transform.position = position);
		float y = -2.800478f;
		Vector3 position2 = EsteObjeto.transform.position;
		float y2 = (position2.y = y);
		Vector3 vector2 = (EsteObjeto.transform.position = position2);
		float z = -5.786606f;
		Vector3 position3 = EsteObjeto.transform.position;
		float z2 = (position3.z = z);
		Vector3 vector3 = (EsteObjeto.transform.position = position3);
		// These values are written straight into the quaternion components, not as Euler angles.
		// Unity then uses the resulting quaternion, so -270 does not mean a -270 degree turn.
		int num = -270;
		Quaternion rotation = EsteObjeto.transform.rotation;
		float x3 = num;
		rotation.x = x3;
		Quaternion quaternion = (EsteObjeto.transform.rotation = rotation);
		int num2 = 0;
		Quaternion rotation2 = EsteObjeto.transform.rotation;
		float y3 = num2;
		rotation2.y = y3;
		Quaternion quaternion2 = (EsteObjeto.transform.rotation = rotation2);
		int num3 = 0;
		Quaternion rotation3 = EsteObjeto.transform.rotation;
		float z3 = num3;
		rotation3.z = z3;
		Quaternion quaternion3 = (EsteObjeto.transform.rotation = rotation3);
	}

	public void Main()
	{
	}
}
