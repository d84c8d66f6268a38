using System;
using UnityEngine;

//Un prototipo creado por mi xD
//Necesitará que a la mina la mueva el script de Movimiento_En_Start, y un script como el clon, para que las mine cuando colisione con la bola
//El Script de Movimiento_En_Start hay que colocarselo a un GameObject vacío que haga de padre de la mina. La mina básicamente es mesh, material y collider con este script de seguridad
//Mira la jerarquia de las balsas, para entender estos scripts
[Serializable]
public class Mina_agua : MonoBehaviour
{
	//Aqui arrastras la mina a este script en Unity
	public GameObject mina;
	//Aquí arrastras el GameObject que hace de padre, el que tiene el
	//Collider trigger... al parecer no está hecho. Pero se detiene exactamente donde colisiona, lo que hace que falle atacar al GameObject Palanca
	public GameObject balsa;
	//Aquí puedes introducir ParticleEmitter, un destello, o lo que desees... Te recomiendo que uses solo uno, ya que si pones muchos, pues la
	//cámara se hace como si fuera movida por tus manos
	public GameObject Fx;
	//Siempre he usado audioClip. Pero puedes usar lo que quieras...
	public GameObject SonidoExplosion;
	public bool attachToMe = true;
	//La velocidad de destrucción... no lo recomiendo dejarlo a 0, falla bastante
	public float DestruyemeEn = 3;
	//La fuerza de expulsión... No usar Gravedad, no se verá un comino
	public float FuerzaExplosion;
	//Y distancia la he colocado para hacer la gráfica... no muy coherente, pero me da igual
	public float distancia = 0;
	public float SuperficieObjeto;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnTriggerEnter(Collider ObjetoViento)
	{
		// Only objects tagged "Cubito" set off the mine.
		if (ObjetoViento.gameObject.tag == "Cubito")
		{
			GameObject efecto = (GameObject) Instantiate(Fx, transform.position, transform.rotation);
			// attachToMe hangs the effect and the sound on the raft, so they outlive the mine.
			if (attachToMe)
				efecto.transform.parent = balsa.transform;
			Destroy(efecto.gameObject, DestruyemeEn);
			// The mine goes almost at once and the raft after DestruyemeEn.
			Destroy(mina, 0.1f);
			Destroy(balsa, DestruyemeEn);
			GameObject sonido = (GameObject) Instantiate(SonidoExplosion, transform.position, transform.rotation);
			if (attachToMe)
				sonido.transform.parent = balsa.transform;
			Destroy(sonido.gameObject, DestruyemeEn);
			distancia = Vector3.Distance(balsa.transform.position, ObjetoViento.transform.position);
			// Distances below 1 are raised to 1, so the divisor is always at least 2.
			if (!(distancia >= 1)) distancia = 1;
			SuperficieObjeto = ObjetoViento.rigidbody.mass;
			// Force = FuerzaExplosion / (1 + d²) × mass. With 100, d = 3 and mass 2 that is 100 /
			// 10 × 2 = 20.
			float fuerza = (FuerzaExplosion / ((1 + (distancia * distancia)))) * SuperficieObjeto;
			// The push follows the raft's up axis, not the line from the mine to the object. This
			// needs a Rigidbody on the object.
			ObjetoViento.rigidbody.AddForce(balsa.transform.up * fuerza);
		}
	}
	
	public virtual void Main()
	{
	}
}
