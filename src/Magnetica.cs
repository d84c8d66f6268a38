using System;
using UnityEngine;
using System.Collections;

//Antiguamente usado para la Kanika Magnetica
//No tiene la seguridad confirmada de que funciona... Es magnetismo potente... No se de donde saqué este script
[Serializable]
public class Magnetica : MonoBehaviour
{
	public int blastForce = 0;
	//El radio de magnetismo
	public int blastRadius = 10;
	public bool implode = true;
	public GameObject bolajuego;
	public Vector3 offset = new Vector3(0, 0, 0);
	public bool ON = false;
	
	/// <summary>
	/// ON gates the coroutine. Since esperaunpoco clears ON after 10 s, the ball is looked up again
	/// every 10 s rather than only once.
	/// </summary>
	public virtual void Update()
	{
		//Solo se efectua esto una vez, ya que se efectua desde un Update, esto lo evita
		if (!ON)
		{
			//Ya está efectuado... Detiene las veces que entra en este if
			ON = true;
			//Activa la corrutina para que añada magnetismo.
			//Se hace asi, para evitar problemas, ya que si activas Palancas y la kanika magnetica pasa x segundos a toda velocidad, se quedará encancerbado en la bola
			StartCoroutine_Auto(esperaunpoco());
		}
		//Fin del Update
		
		//Cuando se termina el resto de la animación, ya se pueden aplicar fuerzas magneticas en la kanika
	}
	
	public virtual void OLDFixedUpdate()
	{		
		//RECUERDA QUE ESTO ESTA DESACTIVADO
		//Este era el script por el que se efectuaba el magnetismo para That Hell pirat Ship
		//Se cambió en el trigger de la bola con Kanika
		Physics.OverlapSphere(transform.position, blastRadius);
		Vector3 direccion = (transform.position - bolajuego.transform.position);
		bolajuego.rigidbody.AddForce((direccion / direccion.magnitude) * (blastForce * -1));
	}
	
	/// <summary>
	/// Runs every physics step while something stays in the trigger. Nothing is pulled until
	/// esperaunpoco has found the ball.
	/// </summary>
	public virtual void OnTriggerStay()
	{
		if (bolajuego == null) return;
		//Magnetiza a la bola, asi directamente, le aplica una fuerza
		//No compruebo si la bola pulsa los botones, ya que si los pulsas pasan 5 segundos de partida y tu colocas la bola con una palanca, la bola se queda ahi encancerbada xD
		offset = (transform.position - bolajuego.transform.position);
		// offset points from the ball to this object, so a negative blastForce attracts and a
		// positive one repels. With blastForce -5 the ball gets 5 units of force toward the
		// magnet. The default of 0 applies nothing.
		bolajuego.rigidbody.AddForce((offset / offset.magnitude) * (blastForce * -1));
	}
	
	//En el boton activador de la Kanika, coloca un script para desactivar la Kanika igual que desactiva el magnetismo... Comprueba los botones y ya está
	//Corrutina usada en el Update
	public virtual IEnumerator esperaunpoco()
	{
		//Espera a que termine eso de segundos que será el tiempo que dura la animación de activado de la Kanika Magnetica
		yield return new WaitForSeconds(10);
		//Encuentra a la bola y lo guarda en la variable GameObject bolajuego
		bolajuego = GameObject.Find("/Kanika_Magnetica(Clone)");
		ON = false;
	}
	
	public virtual void Main()
	{
	}
}
