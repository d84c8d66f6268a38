using System;
using UnityEngine;
using System.Collections;

//Este Script es usado para coger lingotes de oro
[Serializable]
public class Moneda : MonoBehaviour
{
	//El lingote
	public GameObject Lingoteoro;
	//Sonido para el lingote
	public GameObject SonidoLingoteoro;
	//Efecto para el lingote
	public GameObject EfectoLingoteoro;
	//Entero de puntos
	public int RePuntos = 2;
	//Tiempo para destruirse
	public float Destruyemeen = 0.7f;
	//Toque la variable que toque, para que afecte y destruya al mismo tiempo
	public bool attachToMe = true;
	public bool UnaSolaVez = false;
	public static bool OnLingoteoro;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		//Lo rota a lo GTA :3
		Lingoteoro.transform.Rotate(0, (60 * Time.deltaTime), 0);
	}
	
	//Este script se lo colocas a un objeto nulo que sea padre del mech del lingote, Collider Trigger = true
	//Cuando la bola pasa por encima
	public virtual IEnumerator OnTriggerEnter(Collider theCollision)
	{
		if (theCollision.gameObject.tag == "Bolajuego")
		{
			Debug.Log("Moneda¡¡¡");
			//Para que no de los puntos infinitamente, cuando lo coges se pone a true
			if (!UnaSolaVez)
			{
				//K-Coins y sumamente sencillo
				MessageList.Instance().AddMessage(((RePuntos) + " K-Coins"));
				Puntuaciones.kcoins += RePuntos;
				//Ya te han cogido
				UnaSolaVez = true;
				//Crea el sonido
				GameObject sonido = (GameObject) Instantiate(SonidoLingoteoro, transform.position, transform.rotation);
				// attachToMe only chooses whether the sound and effect follow the coin.
				if (attachToMe)
					sonido.transform.parent = transform;
				Destroy(sonido.gameObject, Destruyemeen);
				//Crea el efecto
				GameObject efecto = (GameObject) Instantiate(EfectoLingoteoro, transform.position, transform.rotation);
				if (attachToMe)
					efecto.transform.parent = transform;
				Destroy(efecto.gameObject, Destruyemeen);
				//Le avisamos a los scrpts que está el lingote cogido, por si tienen algo que ver con eso
				OnLingoteoro = true;
				//Destruye el lingote en el tiempo de Destruyemeen
				yield return new WaitForSeconds(Destruyemeen);
				Destroy(Lingoteoro);
				//Fin
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
