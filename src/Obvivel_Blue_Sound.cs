using UnityEngine;
using System.Collections;

[System.Serializable]
public class Obvivel_Blue_Sound : MonoBehaviour
{
	//Con esta función(Obvivel_Blue_sound) y dentro del editor de unity también tendremos la opción de escuchar los sonidos garabaceados y recitados por Obvivel_Blue.
	
	public GameObject vozObvivel; //Con esta línea estoy señalando el objeto a instanciar que contenga al garabato que quiero que pille con derecho a reproducción.
	public GameObject vozRisas; //Con esta línea estoy señalando el objeto a instanciar que contenga a las risas que quiero que pille con derecho a reproducción.
	public float esperaSecsObvivel; //Esta línea creo que es la de mayor chicha. Cuando alguna instancia de la prefab OBVIVEL y pille con derecho a reproducción, ésta esperará esta cantidad de segundos antes de emitir el susodicho garabato.
	public float esperaSecsRisas; //Entonces, para cuando alguna instancia de la prefab OBVIVEL y pille con derecho a reproducción, ésta esperará esta cantidad de segundos antes de emitir el susodicho risas.
	/// <summary>
	/// Parents the voice and the laughter to this object; either way both play and are destroyed
	/// after DestruyemeEn.
	/// </summary>
	public bool attachToMe = true;
	/// <summary>
	/// This is the guard that stops Update from playing the sequence again each frame. If it is set
	/// to true in the inspector, nothing plays.
	/// </summary>
	public bool one; //Con esta línea tendrás la opción de unificar de tal manera que la instancia/las instancias de la prefab OBVIVEL sólo se ejecute una única vez y no mil veces o cuántas veces seá ésta instanciada.
	
	/// <summary>
	/// This one value sets how long each spawned sound lives and also the delay before the scene
	/// load. Shortening it cuts the laughter and moves the scene change earlier.
	/// </summary>
	public float DestruyemeEn;	
	public string pistaCargar = "mapa_"; //Esta línea es de vital importancia ya que le estoy sugiriendo que el JUEGO inicialmente cargará la pista/archivo: "mapa_".
	void Awake()
{
QualitySettings.currentLevel = QualityLevel.Good; //Estoy sugiriendo que está escena se cargará a la "calidad" Good.
}
	
	// Use this for initialization
void Start()
{
StartCoroutine(cargaidioma());//Estamos simplificando la función del IDIOMA(cargaidioma())
}
	
	// Update is called once per frame
void Update()
	{
		// A new coroutine starts every frame. Only the first one passes the "one" check, and the
		// later ones return at once.
		StartCoroutine(CyOsound()); //Estamos simplificando la función de los SONIDOS(CyOsound())
	}
	
	
	IEnumerator CyOsound ()
	{
		if(!one)
		{
			// The flag is set before the first yield, so coroutines started on the following
			// frames see it and skip.
			one = true;
			yield return new WaitForSeconds(esperaSecsObvivel); //Cuando alguna instancia de la prefab OBVIVEL y pille con derecho a reproducción, ésta esperará esta cantidad de segundos antes de emitir el susodicho garabato.
			GameObject voz = (GameObject)Instantiate(vozObvivel, this.transform.position, this.transform.rotation); //Con esta línea le estoy dando vida a la prefab OBVIVEL.
			if(attachToMe)
				voz.transform.parent = this.transform;
			Destroy(voz, DestruyemeEn);
			
			// This delay is counted after the voice starts, so the laughter begins at
			// esperaSecsObvivel + esperaSecsRisas seconds.
			yield return new WaitForSeconds(esperaSecsRisas); //Cuando alguna instancia de la prefab OBVIVEL y pille con derecho a reproducción, ésta esperará esta cantidad de segundos antes de emitir el susodicho risa.
			GameObject risas = (GameObject)Instantiate(vozRisas, this.transform.position, this.transform.rotation); //Con esta línea le estoy dando vida a la prefab de las risas.
			if(attachToMe)
				risas.transform.parent = this.transform;
			Destroy(risas, DestruyemeEn);
		}
	}

    /// <summary>
    /// This timer runs from Start and is independent of the sound delays. If DestruyemeEn is
    /// shorter than the sound delays, the scene changes before the sounds play.
    /// </summary>
    IEnumerator cargaidioma()
	{	
		yield return new WaitForSeconds (DestruyemeEn);
		Application.LoadLevel(pistaCargar); //Se carga el nivel "mapa_"
	}
}
