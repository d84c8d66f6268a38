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
		//Si no hago esto, unity me pone un error, lo juro xD
		bool o = true;
		System.Single da;
		//Suma el tiempo real del movimiento
		da = default(System.Single);
		da = (TiempoDeRecorrido + Temporizador);
		//Si termina la suma del temporizador, y el bool de MovimientoX es true y el bool de(si vamos a realizar un loop es true)
		if (MovimientoX == o && Loop == o)
		{
			//Espera un tiempo que es gestionado por temporizador, aqui pongo un retraso, y luego pryecto el movimiento sobre el objeto... pues
			//la función de aplicar movimiento es MoveTo, la coges con esa fuente
			yield return new WaitForSeconds(Temporizador);
			GameObject supergarfield = gameObject;
			Boo.Lang.Hash garfield = new Boo.Lang.Hash();
			garfield.Add("x", DestinoX);
			garfield.Add("time", TiempoDeRecorrido);
			garfield.Add("easeType", Curva);
			// Only the looping branch passes loopType. The other branch leaves it out, so the move
			// runs once.
			garfield.Add("loopType", TipoDeLoop);
			garfield.Add("z", DestinoZ);
			garfield.Add("y", DestinoY);
			iTween.MoveTo(supergarfield, garfield);
		}
		//Igual que antes, pero no pongo loop
		if (MovimientoX == o && !Loop)
		{
			yield return new WaitForSeconds(Temporizador);
			GameObject invencible = gameObject;
			Boo.Lang.Hash tonyStark = new Boo.Lang.Hash();
			tonyStark.Add("x", DestinoX);
			tonyStark.Add("time", TiempoDeRecorrido);
			tonyStark.Add("easeType", Curva);
			tonyStark.Add("z", DestinoZ);
			tonyStark.Add("y", DestinoY);
			iTween.MoveTo(invencible, tonyStark);
		}
		//Igual que antes,, si quiero rotar, y quiero loop
		if (RotacionX == o && LoopRotacion == o)
		{
			if (!MovimientoX) yield return new WaitForSeconds(Temporizador);
			GameObject hulk = gameObject;
			Boo.Lang.Hash Hulk = new Boo.Lang.Hash();
			Hulk.Add("x", DestinoRotacionX);
			// TiempoDeRotacion is an int, so rotation times are whole seconds.
			Hulk.Add("time", TiempoDeRotacion);
			Hulk.Add("easeType", CurvaRotacion);
			Hulk.Add("loopType", RotacionDeLoop);
			Hulk.Add("y", DestinoRotacionY);
			Hulk.Add("z", DestinoRotacionZ);
			iTween.RotateTo(hulk, Hulk);
		}
		//Igual que antes, pero no hay loop =)
		if (RotacionX == o && !LoopRotacion)
		{
			if (!MovimientoX) yield return new WaitForSeconds(Temporizador);
			GameObject rescueHulk = gameObject;
			Boo.Lang.Hash lowHulk = new Boo.Lang.Hash();
			lowHulk.Add("x", DestinoRotacionX);
			lowHulk.Add("time", TiempoDeRotacion);
			lowHulk.Add("easeType", CurvaRotacion);
			lowHulk.Add("y", DestinoRotacionY);
			lowHulk.Add("z", DestinoRotacionZ);
			iTween.RotateTo(rescueHulk, lowHulk);
		}
	}
	public virtual IEnumerator mata()
	{
		bool o = true;
		System.Single da;
		da = default(System.Single);
		da = (TiempoDeRecorrido + Temporizador);
		if (MatarObjeto == o)
		{
			// Fires when the first move ends. With Temporizador 1 and TiempoDeRecorrido 2 that is
			// 3 s after Start.
			yield return new WaitForSeconds(da);
			// Tocando is only cleared when Dentro is false.
			if (!RuedaDentadaFantasma.Dentro) RuedaDentadaFantasma.Tocando = false;
			Destroy(ObjetoMatar, 0.5f);
		}
	}
	public virtual IEnumerator invoca()
	{
		bool o = true;
		System.Single da;
		da = default(System.Single);
		da = (TiempoDeRecorrido + Temporizador);
		if (LLamarObjeto == o)
		{
			yield return new WaitForSeconds(da);
			// InvocarObjeto is a path under a Resources folder. The prefab is created at its own
			// saved position.
			objeto = (GameObject) Instantiate(Resources.Load(InvocarObjeto, typeof(GameObject)));
		}
	}
	
	public virtual void Main()
	{
	}
}
