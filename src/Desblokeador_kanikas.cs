using System;
using UnityEngine;

/// <summary>
/// Counts a collected marble bag once per room and area, with each count stored in PlayerPrefs.
/// </summary>
[Serializable]
public class Desblokeador_kanikas : MonoBehaviour
{
	public bool Dormitorio = false;
	public bool Cocina = false;
	public bool Salon = false;
	public bool Garage = false;
	public bool Calle = false;
	public bool Area1 = false;
	public bool Area2 = false;
	public bool Area3 = false;
	public bool Area4 = false;
	public bool Area5 = false;
	public bool Area6 = false;
	public bool Area7 = false;
	public bool Area8 = false;
	public bool Area9 = false;
	
	/// <summary>
	/// All checks run once, when the object starts. A bag picked up later in the scene is never
	/// counted by this instance.
	/// </summary>
	public void Start()
	{
		bool bool_yes2 = true;
		
		// Each room's total is read once, before any check, and every matching branch writes the
		// same value. A room's total therefore rises by at most one per Start, however many area
		// flags match. For example, a stored total of 3 with Area1 and Area2 both newly matched
		// sets both area keys and saves 4.
		int t;
		// A key that was never saved reads as 0, so the first bag in a room saves a total of 1.
		t = PlayerPrefs.GetInt ("BK_Dormitorio_Totales") + 1;
		int t2;
		t2 = PlayerPrefs.GetInt ("BK_Cocina_Totales") + 1;
		int t3;
		t3 = PlayerPrefs.GetInt ("BK_Salon_Totales") + 1;
		int t4;
		t4 = PlayerPrefs.GetInt ("BK_Garage_Totales") + 1;
		int t5;
		t5 = PlayerPrefs.GetInt ("BK_Calle_Totales") + 1;
		
		#region Dormitorio Descubierto
		
		// A counted area keeps its key at 1, which stops the same bag from being counted again on
		// a later load. The bag must already be held (TengoBolsa) when Start runs.
		if (Dormitorio == bool_yes2 && Area1 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Dormitorio_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_1",1);
			// Only this write changes the stored total. Nothing in this class lowers it again.
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",t);
		}
		if (Dormitorio == bool_yes2 && Area2 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Dormitorio_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_2",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",t);
		}
		if (Dormitorio == bool_yes2 && Area3 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Dormitorio_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_3",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",t);
		}
		if (Dormitorio == bool_yes2 && Area4 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Dormitorio_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_4",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",t);
		}
		if (Dormitorio == bool_yes2 && Area5 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Dormitorio_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_5",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",t);
		}
		if (Dormitorio == bool_yes2 && Area6 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Dormitorio_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_6",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",t);
		}
		if (Dormitorio == bool_yes2 && Area7 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Dormitorio_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_7",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",t);
		}
		if (Dormitorio == bool_yes2 && Area8 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Dormitorio_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_8",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",t);
		}
		if (Dormitorio == bool_yes2 && Area9 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Dormitorio_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_9",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",t);
		}		
		
		#endregion
		
		#region Cocina Descubierto
		
		// The room flags are checked independently. An instance with two room flags set marks
		// areas in both rooms and raises both totals.
		if (Cocina == bool_yes2 && Area1 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Cocina_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_1",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",t2);
		}
		if (Cocina == bool_yes2 && Area2 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Cocina_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_2",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",t2);
		}
		if (Cocina == bool_yes2 && Area3 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Cocina_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_3",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",t2);
		}
		if (Cocina == bool_yes2 && Area4 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Cocina_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_4",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",t2);
		}
		if (Cocina == bool_yes2 && Area5 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Cocina_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_5",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",t2);
		}
		if (Cocina == bool_yes2 && Area6 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Cocina_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_6",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",t2);
		}
		if (Cocina == bool_yes2 && Area7 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Cocina_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_7",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",t2);
		}
		if (Cocina == bool_yes2 && Area8 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Cocina_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_8",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",t2);
		}
		if (Cocina == bool_yes2 && Area9 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Cocina_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_9",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",t2);
		}
		
		#endregion
		
		#region Salon Descubierto
		
		// Same rule as the bedroom: one room flag, one area flag, a held bag and an area key still
		// at 0.
		if (Salon == bool_yes2 && Area1 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Salon_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_1",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",t3);
		}
		if (Salon == bool_yes2 && Area2 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Salon_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_2",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",t3);
		}
		if (Salon == bool_yes2 && Area3 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Salon_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_3",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",t3);
		}
		if (Salon == bool_yes2 && Area4 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Salon_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_4",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",t3);
		}
		if (Salon == bool_yes2 && Area5 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Salon_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_5",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",t3);
		}
		if (Salon == bool_yes2 && Area6 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Salon_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_6",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",t3);
		}
		if (Salon == bool_yes2 && Area7 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Salon_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_7",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",t3);
		}
		if (Salon == bool_yes2 && Area8 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Salon_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_8",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",t3);
		}
		if (Salon == bool_yes2 && Area9 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Salon_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_9",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",t3);
		}
		
		#endregion
		
		#region Garage Descubierto
		
		// The area flags are shared by all five rooms, so Area3 here means area 3 of the garage.
		if (Garage == bool_yes2 && Area1 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Garage_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_1",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",t4);
		}
		if (Garage == bool_yes2 && Area2 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Garage_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_2",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",t4);
		}
		if (Garage == bool_yes2 && Area3 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Garage_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_3",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",t4);
		}
		if (Garage == bool_yes2 && Area4 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Garage_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_4",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",t4);
		}
		if (Garage == bool_yes2 && Area5 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Garage_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_5",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",t4);
		}
		if (Garage == bool_yes2 && Area6 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Garage_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_6",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",t4);
		}
		if (Garage == bool_yes2 && Area7 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Garage_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_7",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",t4);
		}
		if (Garage == bool_yes2 && Area8 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Garage_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_8",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",t4);
		}
		if (Garage == bool_yes2 && Area9 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Garage_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_9",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",t4);
		}
		
		#endregion
		
		#region Calle Descubierto
		
		// The street is the last room checked. The order does not matter, because each room reads
		// and writes only its own keys.
		if (Calle == bool_yes2 && Area1 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Calle_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_1",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",t5);
		}
		if (Calle == bool_yes2 && Area2 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Calle_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_2",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",t5);
		}
		if (Calle == bool_yes2 && Area3 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Calle_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_3",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",t5);
		}
		if (Calle == bool_yes2 && Area4 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Calle_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_4",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",t5);
		}
		if (Calle == bool_yes2 && Area5 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Calle_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_5",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",t5);
		}
		if (Calle == bool_yes2 && Area6 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Calle_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_6",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",t5);
		}
		if (Calle == bool_yes2 && Area7 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Calle_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_7",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",t5);
		}
		if (Calle == bool_yes2 && Area8 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Calle_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_8",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",t5);
		}
		if (Calle == bool_yes2 && Area9 == bool_yes2 && Bolsa_Kanikas.TengoBolsa == bool_yes2 && PlayerPrefs.GetInt("BK_Calle_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_9",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",t5);
		}
		
		#endregion		
		
	}
	
	public void Update()
	{
		
	}
	
	
}
