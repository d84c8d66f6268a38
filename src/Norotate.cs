/*
 * Copies BolaJuego's static YomismoPOSx, YomismoPOSy and YomismoPOSz into EsteObjeto's position in
 * each LateUpdate and leaves the object's rotation untouched.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Norotate : MonoBehaviour
{
	public GameObject EsteObjeto;

	public virtual void Start()
	{
	}

	/// <summary>
	/// This runs after every Update call in the frame, so it overrides positions that other scripts
	/// wrote during Update.
	/// </summary>
	public virtual void LateUpdate()
	{
		float yomismoPOSx = BolaJuego.YomismoPOSx;
		Vector3 position = EsteObjeto.transform.position;
		position.x = yomismoPOSx;
		EsteObjeto.transform.position = position;
		float yomismoPOSy = BolaJuego.YomismoPOSy;
		Vector3 position2 = EsteObjeto.transform.position;
		position2.y = yomismoPOSy;
		EsteObjeto.transform.position = position2;
		float yomismoPOSz = BolaJuego.YomismoPOSz;
		Vector3 position3 = EsteObjeto.transform.position;
		position3.z = yomismoPOSz;
		EsteObjeto.transform.position = position3;
	}

	public void Main()
	{
	}
}
