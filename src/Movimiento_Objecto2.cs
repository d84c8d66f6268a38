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
	public Int32 TiempoDeRotacion = 0;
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
		bool o = true;
		if (MovimientoX == o && Loop == o)
		{
			GameObject supergarfield = gameObject;
			Boo.Lang.Hash garfield = new Boo.Lang.Hash();
			garfield.Add("x", DestinoX);
			garfield.Add("time", TiempoDeRecorrido);
			garfield.Add("easeType", Curva);
			garfield.Add("loopType", TipoDeLoop);
			garfield.Add("z", DestinoZ);
			garfield.Add("y", DestinoY);
			iTween.MoveTo(supergarfield, garfield);
			// The hammer sound only runs with the looping movement.
			StartCoroutine_Auto(martillo());
		}
		if (MovimientoX == o && !Loop)
		{
			GameObject invencible = gameObject;
			Boo.Lang.Hash tonyStark = new Boo.Lang.Hash();
			tonyStark.Add("x", DestinoX);
			tonyStark.Add("time", TiempoDeRecorrido);
			tonyStark.Add("easeType", Curva);
			tonyStark.Add("z", DestinoZ);
			tonyStark.Add("y", DestinoY);
			iTween.MoveTo(invencible, tonyStark);
		}
		if (RotacionX == o && LoopRotacion == o)
		{
			GameObject hulk = gameObject;
			Boo.Lang.Hash Hulk = new Boo.Lang.Hash();
			Hulk.Add("x", DestinoRotacionX);
			Hulk.Add("time", TiempoDeRotacion);
			Hulk.Add("easeType", CurvaRotacion);
			Hulk.Add("loopType", RotacionDeLoop);
			Hulk.Add("y", DestinoRotacionY);
			Hulk.Add("z", DestinoRotacionZ);
			iTween.RotateTo(hulk, Hulk);
		}
		if (RotacionX == o && !LoopRotacion)
		{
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
		bool o = true;
		//Invertido
		if (Martillo == o && !once && Invertido == o)
		{
			// once is set before the first yield so the coroutines started on later frames exit
			// straight away.
			once = true;
			// The first inverted hammer comes 2×T − 0.5 s after the start. With T = 2 that is 3.5
			// s.
			yield return new WaitForSeconds((TiempoDeRecorrido + TiempoDeRecorrido) - 0.5f);
			GameObject sesosPajaro = (GameObject) Instantiate(SonidoMartillo, transform.position, transform.rotation);
			if (attachToMe)
				sesosPajaro.transform.parent = transform;
			// Each hammer sound object lives 1 s.
			Destroy(sesosPajaro.gameObject, 1);
			yield return new WaitForSeconds(TiempoDeRecorrido);
			yield return new WaitForSeconds(0.5f);
			once = false;
			// After the first cycle Invertido is cleared, so all later cycles take the
			// non-inverted path.
			Invertido = false;
		}
		//No invertido
		if (Martillo == o && !once && !Invertido)
		{
			once = true;
			// The hammer sounds T − 0.5 s in, and once is released at 2T. That gives one hammer
			// every 2T seconds, about 4 s for T = 2.
			yield return new WaitForSeconds(TiempoDeRecorrido - 0.5f);
			GameObject sesosPajaro = (GameObject) Instantiate(SonidoMartillo, transform.position, transform.rotation);
			if (attachToMe)
				sesosPajaro.transform.parent = transform;
			Destroy(sesosPajaro.gameObject, 1);
			yield return new WaitForSeconds(TiempoDeRecorrido);
			yield return new WaitForSeconds(0.5f);
			once = false;
		}
	}
	public virtual void Main()
	{
	}
}
