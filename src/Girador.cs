using System;
using UnityEngine;

[Serializable]
public class Girador : MonoBehaviour
{
	public GameObject EsteObjeto;

	public void Start()
	{		
	}

	/// <summary>
	/// Copies the player's values each frame into the raw x and z quaternion components, not into
	/// Euler angles. The rotation is assigned back twice so the x change is kept before z is
	/// written.
	/// </summary>
	public void Update()
	{
		float YomismoX;
		Quaternion rotation;
		float YomismoZ;
		Quaternion rotation2;


		YomismoX = PlayerControl.YomismoX;

		rotation = EsteObjeto.transform.rotation;
		rotation.x = YomismoX;
		EsteObjeto.transform.rotation = rotation;

		YomismoZ = PlayerControl.YomismoZ;

		rotation2 = EsteObjeto.transform.rotation;
		rotation2.z = YomismoZ;
		EsteObjeto.transform.rotation = rotation2;
	}
}
