using System;
using UnityEngine;

/// <summary>
/// Pulls every rigidbody on MagnetLayer inside the field sphere toward its centre, once per physics
/// step.
/// </summary>
[Serializable]
public class Magnet : MonoBehaviour
{
	 //Inserta en el inspector que capas podran ser atraidas
	public LayerMask MagnetLayer;
	//A partir de donde se empezara a contar la atraccion del campo
	public Vector3 FieldPosition = new Vector3(0, 0, 0);
	//El radio del campo magnetico
	public float FieldRadius;
	//La fuerza de atraccion del campo
	public float FieldForce;
	public Collider[] coli;
	
	public virtual void FixedUpdate()
	{
		//Creamos una esfera recibiendo los campos de magnetismo en FieldPosition, extendiendose segun FieldRadious
		Collider[] encontrados = Physics.OverlapSphere((transform.position + FieldPosition), FieldRadius, MagnetLayer);
		coli = encontrados;
		Rigidbody cuerpo;
		foreach (Collider colisionador in encontrados)
		{
			//Obtiene el rigidbody del objeto que ha entrado triggerado en la esfera del campo magnetico
			cuerpo = colisionador.rigidbody;
			//Si el objeto no tiene rigidbody, pues no hace nada, ya que no se puede afectar
			if (cuerpo == null)
			{
				continue;
			}
			//Si no... Aplica una fuerza en la direccion que tiene al objeto en FieldRadious
			cuerpo.AddExplosionForce((FieldForce * -1), (transform.position + FieldPosition), FieldRadius);
			//Fin de comprobaciones
		}
	}
	

	public virtual void OnDrawGizmosSelected() //Dibuja una esfera en Editor
	{
		//Color a usar
		Gizmos.color = Color.red;			
		//Comienza el dibujo de la esfera, FieldRadius es el radio
		Gizmos.DrawWireSphere(transform.position + FieldPosition, FieldRadius);
	}
	
	public virtual void Main()
	{
	}
}
