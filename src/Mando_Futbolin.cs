using System;
using UnityEngine;

[Serializable]
public class Mando_Futbolin : MonoBehaviour
{
	//Este será el objeto al que coloca este script, lo arrastras en el inspector
	public GameObject EsteObjeto;
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		//Hace la suma del movimiento Z de la Lanza Bazoka... No de las 2, de las 4 que hay
		float sumaZ = (((PlayerControl.YomismoZ + PlayerControl.YomismoZ) + PlayerControl.YomismoZ) + PlayerControl.YomismoZ);
		Quaternion rotacion = EsteObjeto.transform.rotation;
		// The sum goes straight into the quaternion's raw z component, not into an angle in
		// degrees.
		rotacion.z = sumaZ;
		EsteObjeto.transform.rotation = rotacion;
	}
	
	public virtual void Main()
	{
	}
}
