/*
 * Activates the contenedor object at start by way of unpoco, which can also be called on its own.
 */
using UnityEngine;

[System.Serializable]
public class Contenedor_cloud : MonoBehaviour
{	
	public GameObject contenedor;
		
	
	public virtual void  Start (){		
		unpoco();		
	}	
	
		
	public virtual void unpoco (){		
		contenedor.SetActive(true);		
	}	
}
