using System;
using UnityEngine;
using System.Collections;

//Este script mueve al objeto, le colocas este script a un GameObject vacío, que esté en el mech principal del mapa, y el GameObject
//que quieres mover será el GameObject padre... Todo manejado sin programar... Pero necesita iTween para funcionar
[Serializable]
public class Movimiento_En_Start : MonoBehaviour
{
	//El padre de todo... No afecta...
	public Transform YoMismo;
	//El recorrido del objeto desde origen a destino
	public float TiempoDeRecorrido = 0;
	//Muevo en X el objeto?
	public bool MovimientoX = false;
	//Destino en x
	public float DestinoX = 0;
	//Destino en y
	public float DestinoY = 0;
	//Destino en z
	public float DestinoZ = 0;
	//La curva de movimiento
	public iTween.EaseType Curva= default(iTween.EaseType);
	//Hago un loop que se mueva con el destino que le he dado antes. un movimiento constante de pendulo
	public bool Loop = false;
	public iTween.LoopType TipoDeLoop= default(iTween.LoopType);
	//Tiempo que tarda en rotar, i recomendado que lo hagas mas rapido, que sea mas o menos un segundo
	public int TiempoDeRotacion = 0;
	//Rota?
	public bool RotacionX = false;
	//Destino de x de rotacion
	public float DestinoRotacionX = 0;
	//Destino de y de rotacion
	public float DestinoRotacionY = 0;
	//Destino de z de rotacion
	public float DestinoRotacionZ = 0;
	public iTween.EaseType CurvaRotacion= default(iTween.EaseType);
	//Hago un loop que se mueva con el destino que le he dado antes. un movimiento constante de pendulo
	public bool LoopRotacion = false;
	public iTween.LoopType RotacionDeLoop= default(iTween.LoopType);
	//Aqui es de donde saco el segundo en que se destruirá o invocará al objeto... No puede ser un numero negativo.. no me iba
	//Las funciones de C#... lo hacia... lo saqué de un script de animaciones
	public float Temporizador = 0;
	//Le indiquen que muera o no... Es destrucción de objetos... no usar por ahora
	public bool MatarObjeto = false;
	public GameObject ObjetoMatar;
	public bool LLamarObjeto = false;
	public string InvocarObjeto= default(string);
	private GameObject objeto;
	
	//The Start
	public virtual void Start()
	{
		// All three coroutines start together. mata and invoca time themselves from the same start
		// instead of waiting for Movimiento.
		StartCoroutine_Auto(Movimiento());
		StartCoroutine_Auto(mata());
		StartCoroutine_Auto(invoca());
	}
	
	//Aqui muevo, destruyo y llamo de manera secuencial... pero el Obj se va a los 0,0,0...
	//Usa CTRL Z en C#... que es donde debo crearte el original con la posicion... debo probar... pero como colocas el
	//Movimiento en el Start del objeto padre, no hay problema
	public virtual IEnumerator Movimiento()
	{
		//Si termina la suma del temporizador, y el bool de MovimientoX es true y el bool de(si vamos a realizar un loop es true)
		if (MovimientoX && Loop)
		{
			//Espera un tiempo que es gestionado por temporizador, aqui pongo un retraso, y luego pryecto el movimiento sobre el objeto... pues
			//la función de aplicar movimiento es MoveTo, la coges con esa fuente
			yield return new WaitForSeconds(Temporizador);
			Boo.Lang.Hash argumentosMovimiento = new Boo.Lang.Hash();
			argumentosMovimiento.Add("x", DestinoX);
			argumentosMovimiento.Add("time", TiempoDeRecorrido);
			argumentosMovimiento.Add("easeType", Curva);
			// Only the looping branch passes loopType. The other branch leaves it out, so the move
			// runs once.
			argumentosMovimiento.Add("loopType", TipoDeLoop);
			argumentosMovimiento.Add("z", DestinoZ);
			argumentosMovimiento.Add("y", DestinoY);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		//Igual que antes, pero no pongo loop
		if (MovimientoX && !Loop)
		{
			yield return new WaitForSeconds(Temporizador);
			Boo.Lang.Hash argumentosMovimiento = new Boo.Lang.Hash();
			argumentosMovimiento.Add("x", DestinoX);
			argumentosMovimiento.Add("time", TiempoDeRecorrido);
			argumentosMovimiento.Add("easeType", Curva);
			argumentosMovimiento.Add("z", DestinoZ);
			argumentosMovimiento.Add("y", DestinoY);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		//Igual que antes,, si quiero rotar, y quiero loop
		if (RotacionX && LoopRotacion)
		{
			if (!MovimientoX) yield return new WaitForSeconds(Temporizador);
			Boo.Lang.Hash argumentosRotacion = new Boo.Lang.Hash();
			argumentosRotacion.Add("x", DestinoRotacionX);
			// TiempoDeRotacion is an int, so rotation times are whole seconds.
			argumentosRotacion.Add("time", TiempoDeRotacion);
			argumentosRotacion.Add("easeType", CurvaRotacion);
			argumentosRotacion.Add("loopType", RotacionDeLoop);
			argumentosRotacion.Add("y", DestinoRotacionY);
			argumentosRotacion.Add("z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
		//Igual que antes, pero no hay loop =)
		if (RotacionX && !LoopRotacion)
		{
			if (!MovimientoX) yield return new WaitForSeconds(Temporizador);
			Boo.Lang.Hash argumentosRotacion = new Boo.Lang.Hash();
			argumentosRotacion.Add("x", DestinoRotacionX);
			argumentosRotacion.Add("time", TiempoDeRotacion);
			argumentosRotacion.Add("easeType", CurvaRotacion);
			argumentosRotacion.Add("y", DestinoRotacionY);
			argumentosRotacion.Add("z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
	}
	public virtual IEnumerator mata()
	{
		float tiempoTotal = (TiempoDeRecorrido + Temporizador);
		if (MatarObjeto)
		{
			// Fires when the first move ends. With Temporizador 1 and TiempoDeRecorrido 2 that is
			// 3 s after Start.
			yield return new WaitForSeconds(tiempoTotal);
			// Tocando is only cleared when Dentro is false.
			if (!RuedaDentadaFantasma.Dentro) RuedaDentadaFantasma.Tocando = false;
			Destroy(ObjetoMatar, 0.5f);
		}
	}
	public virtual IEnumerator invoca()
	{
		float tiempoTotal = (TiempoDeRecorrido + Temporizador);
		if (LLamarObjeto)
		{
			yield return new WaitForSeconds(tiempoTotal);
			// InvocarObjeto is a path under a Resources folder. The prefab is created at its own
			// saved position.
			objeto = (GameObject) Instantiate(Resources.Load(InvocarObjeto, typeof(GameObject)));
		}
	}
	
	public virtual void Main()
	{
	}
}
