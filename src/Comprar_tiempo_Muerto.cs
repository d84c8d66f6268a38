/*
 * Publishes SegundosXtra through the static ValorSecs when the object starts, and copies the
 * stored k-coins total into kcoins every frame.
 */
using UnityEngine;

[System.Serializable]
public class Comprar_tiempo_Muerto : MonoBehaviour
{	
	public int kcoins;
	public int SegundosXtra;
	/// <summary>
	/// Static, so any script can read it without a reference. With several instances, the last one
	/// to run Start sets the value.
	/// </summary>
	[System.NonSerialized]
	public static int ValorSecs;
	[System.NonSerialized]
	public static bool mastiempo;
	
	public GameObject Desactiva;
	public GameObject DesactivaOtro;
	
	
	public GameObject Activa;
	public GameObject ActivaOtro;
	
	public GameObject MenuMuerto;
	
	public GameObject CamaraPrincipal;
	
	public GameObject ojo;
	public GameObject pausa;
	
	public virtual void Start (){

		ValorSecs = SegundosXtra;
	
		
	}
	
	public virtual void Update (){
		
		kcoins = PlayerPrefs.GetInt ("k-coins_totales");
		
	}
	
	
}
