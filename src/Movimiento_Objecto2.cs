using System;
using UnityEngine;
using System.Collections;

//Idem al Movimiento_En_Start, con la diferencia de que no destruye ni crea objetos
[Serializable]
public class Movimiento_Objecto2 : MonoBehaviour
{
	public Transform YoMismo;
	public float TiempoDeRecorrido = 0;
	public bool MovimientoX = false;
	public float DestinoX = 0;
	public float DestinoY = 0;
	public float DestinoZ = 0;
	public iTween.EaseType Curva= default(iTween.EaseType);
	public bool Loop = false;
	public iTween.LoopType TipoDeLoop= default(iTween.LoopType);
	public bool Martillo = false;
	public GameObject SonidoMartillo;
	public bool attachToMe = true;
	public bool Invertido = false;
	public int TiempoDeRotacion = 0;
	public bool RotacionX = false;
	public float DestinoRotacionX = 0;
	public float DestinoRotacionY = 0;
	public float DestinoRotacionZ = 0;
	public iTween.EaseType CurvaRotacion= default(iTween.EaseType);
	public bool LoopRotacion = false;
	public iTween.LoopType RotacionDeLoop= default(iTween.LoopType);
	private bool once = false;
	public virtual void Start()
	{
	}
	
	/// <summary>
	/// Runs every frame, so the tweens and martillo are requested again each frame. The once flag
	/// keeps only one hammer sequence running.
	/// </summary>
	public virtual void Update()
	{
		if (MovimientoX && Loop)
		{
			Boo.Lang.Hash argumentosMovimiento = new Boo.Lang.Hash();
			argumentosMovimiento.Add("x", DestinoX);
			argumentosMovimiento.Add("time", TiempoDeRecorrido);
			argumentosMovimiento.Add("easeType", Curva);
			argumentosMovimiento.Add("loopType", TipoDeLoop);
			argumentosMovimiento.Add("z", DestinoZ);
			argumentosMovimiento.Add("y", DestinoY);
			iTween.MoveTo(gameObject, argumentosMovimiento);
			// The hammer sound only runs with the looping movement.
			StartCoroutine_Auto(martillo());
		}
		if (MovimientoX && !Loop)
		{
			Boo.Lang.Hash argumentosMovimiento = new Boo.Lang.Hash();
			argumentosMovimiento.Add("x", DestinoX);
			argumentosMovimiento.Add("time", TiempoDeRecorrido);
			argumentosMovimiento.Add("easeType", Curva);
			argumentosMovimiento.Add("z", DestinoZ);
			argumentosMovimiento.Add("y", DestinoY);
			iTween.MoveTo(gameObject, argumentosMovimiento);
		}
		if (RotacionX && LoopRotacion)
		{
			Boo.Lang.Hash argumentosRotacion = new Boo.Lang.Hash();
			argumentosRotacion.Add("x", DestinoRotacionX);
			argumentosRotacion.Add("time", TiempoDeRotacion);
			argumentosRotacion.Add("easeType", CurvaRotacion);
			argumentosRotacion.Add("loopType", RotacionDeLoop);
			argumentosRotacion.Add("y", DestinoRotacionY);
			argumentosRotacion.Add("z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
		if (RotacionX && !LoopRotacion)
		{
			Boo.Lang.Hash argumentosRotacion = new Boo.Lang.Hash();
			argumentosRotacion.Add("x", DestinoRotacionX);
			argumentosRotacion.Add("time", TiempoDeRotacion);
			argumentosRotacion.Add("easeType", CurvaRotacion);
			argumentosRotacion.Add("y", DestinoRotacionY);
			argumentosRotacion.Add("z", DestinoRotacionZ);
			iTween.RotateTo(gameObject, argumentosRotacion);
		}
	}
	//Martillea con el sonido, puedes quitarlo de Movimiento_En_Start y colocarlo aqui
	//Lo único que necesita es un GameObject con un script que haga de prefab para apuntarlo directamente en este script
	//Le colocas este script de sonido a ese prefab, y no se oiran un manguerote de sonidos mientras el trozo de Prisma está en movimiento
	//Lo cuento bien, no lo hago mal... una pequeña duda, mientras el prisma enfoca y baja... no se comprueban los extremos... Solo se comprueban los segundos, si el TiempoDeRecorrido
	//Es de 2 segundos, da un sonido cada segundo, en el enfoque de arriba, y en el mismo enfoque de abajo
	//Te aseguro que está bien montado, pero eso está mal montado entrenador xD
	public virtual IEnumerator martillo()
	{
		//Mira si invierte... Martilleo aproximado de Prisma.
		//Si está invertido espera 2 segundos y martillea en los 4 segundos
		//Invertido
		if (Martillo && !once && Invertido)
		{
			// once is set before the first yield so the coroutines started on later frames exit
			// straight away.
			once = true;
			// The first inverted hammer comes 2×T − 0.5 s after the start. With T = 2 that is 3.5
			// s.
			yield return new WaitForSeconds((TiempoDeRecorrido + TiempoDeRecorrido) - 0.5f);
			GameObject sonido = (GameObject) Instantiate(SonidoMartillo, transform.position, transform.rotation);
			if (attachToMe)
				sonido.transform.parent = transform;
			// Each hammer sound object lives 1 s.
			Destroy(sonido.gameObject, 1);
			yield return new WaitForSeconds(TiempoDeRecorrido);
			yield return new WaitForSeconds(0.5f);
			once = false;
			// After the first cycle Invertido is cleared, so all later cycles take the
			// non-inverted path.
			Invertido = false;
		}
		//No invertido
		if (Martillo && !once && !Invertido)
		{
			once = true;
			// The hammer sounds T − 0.5 s in, and once is released at 2T. That gives one hammer
			// every 2T seconds, about 4 s for T = 2.
			yield return new WaitForSeconds(TiempoDeRecorrido - 0.5f);
			GameObject sonido = (GameObject) Instantiate(SonidoMartillo, transform.position, transform.rotation);
			if (attachToMe)
				sonido.transform.parent = transform;
			Destroy(sonido.gameObject, 1);
			yield return new WaitForSeconds(TiempoDeRecorrido);
			yield return new WaitForSeconds(0.5f);
			once = false;
		}
	}
	public virtual void Main()
	{
	}
}
