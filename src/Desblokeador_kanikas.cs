/*
 * Records, once per scene start, which slots in five zones have been newly discovered, as
 * persistent PlayerPrefs flags plus a running count per zone. The inspector picks one or more
 * zones and one or more of nine area slots. Start then tests every zone-and-slot pairing against
 * the static Bolsa_Kanikas.TengoBolsa flag and the slot's stored value. For each pairing that
 * passes, it marks the slot with 1 and stores the zone count read at the start plus one. A slot
 * already marked is skipped, so reloading the scene never counts it again.
 */
using System;
using UnityEngine;

[Serializable]
public class Desblokeador_kanikas : MonoBehaviour
{
	/// <summary>
	/// Zone selectors. Each one that is enabled makes its whole group of nine checks live, so
	/// enabling two zones with the same area slot marks that slot in both zones.
	/// </summary>
	public bool Dormitorio = false;
	public bool Cocina = false;
	public bool Salon = false;
	public bool Garage = false;
	public bool Calle = false;
	/// <summary>
	/// Area slot selectors, shared by every zone: Area3 with Cocina and Salon both true makes
	/// BK_Cocina_3 and BK_Salon_3 both candidates.
	/// </summary>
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
	/// All the work happens here, so it runs once per component instance when the scene starts, and
	/// changing the flags later has no effect until the next load. Slot keys are the fixed prefix
	/// BK_, the zone name and the slot number, and the count key is the prefix, the zone name and
	/// _Totales.
	/// </summary>
	public void Start()
	{
		// Each zone's new count is computed once, ahead of every check. A missing key reads as 0,
		// so a zone never counted before gets 1.
		int totalDormitorio;
		totalDormitorio = PlayerPrefs.GetInt ("BK_Dormitorio_Totales") + 1;
		int totalCocina;
		totalCocina = PlayerPrefs.GetInt ("BK_Cocina_Totales") + 1;
		int totalSalon;
		totalSalon = PlayerPrefs.GetInt ("BK_Salon_Totales") + 1;
		int totalGarage;
		totalGarage = PlayerPrefs.GetInt ("BK_Garage_Totales") + 1;
		int totalCalle;
		totalCalle = PlayerPrefs.GetInt ("BK_Calle_Totales") + 1;
		
		#region Dormitorio Descubierto
		
		// Four conditions must all hold: the zone flag, the slot flag, the static TengoBolsa flag
		// as read at this moment, and a stored slot value of 0. An absent BK_Dormitorio_1 key also
		// reads as 0, so a fresh install passes, while any stored value other than 0 skips this
		// block. Example: BK_Dormitorio_Totales is 2, Area1 is on, the bag flag is true and the
		// slot is unset, so the slot becomes 1 and the count becomes 3. On the next load the slot
		// reads 1 and both values stay as they are.
		if (Dormitorio && Area1 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Dormitorio_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_1",1);
			// Writes the precomputed total instead of incrementing the stored one. It only runs
			// when the slot guard above passed, which ties the count to first discoveries.
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",totalDormitorio);
		}
		if (Dormitorio && Area2 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Dormitorio_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_2",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",totalDormitorio);
		}
		if (Dormitorio && Area3 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Dormitorio_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_3",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",totalDormitorio);
		}
		if (Dormitorio && Area4 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Dormitorio_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_4",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",totalDormitorio);
		}
		if (Dormitorio && Area5 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Dormitorio_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_5",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",totalDormitorio);
		}
		if (Dormitorio && Area6 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Dormitorio_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_6",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",totalDormitorio);
		}
		if (Dormitorio && Area7 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Dormitorio_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_7",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",totalDormitorio);
		}
		if (Dormitorio && Area8 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Dormitorio_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_8",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",totalDormitorio);
		}
		if (Dormitorio && Area9 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Dormitorio_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Dormitorio_9",1);
			PlayerPrefs.SetInt("BK_Dormitorio_Totales",totalDormitorio);
		}		
		
		#endregion
		
		#region Cocina Descubierto
		
		// Same pattern as the Dormitorio group, using BK_Cocina_ keys and totalCocina. The zone
		// groups share nothing but the area flags and TengoBolsa.
		if (Cocina && Area1 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Cocina_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_1",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",totalCocina);
		}
		if (Cocina && Area2 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Cocina_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_2",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",totalCocina);
		}
		if (Cocina && Area3 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Cocina_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_3",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",totalCocina);
		}
		if (Cocina && Area4 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Cocina_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_4",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",totalCocina);
		}
		if (Cocina && Area5 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Cocina_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_5",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",totalCocina);
		}
		if (Cocina && Area6 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Cocina_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_6",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",totalCocina);
		}
		if (Cocina && Area7 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Cocina_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_7",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",totalCocina);
		}
		if (Cocina && Area8 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Cocina_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_8",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",totalCocina);
		}
		if (Cocina && Area9 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Cocina_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Cocina_9",1);
			PlayerPrefs.SetInt("BK_Cocina_Totales",totalCocina);
		}
		
		#endregion
		
		#region Salon Descubierto
		
		// Salon group: flags BK_Salon_1 to BK_Salon_9, with the count stored in BK_Salon_Totales.
		if (Salon && Area1 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Salon_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_1",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",totalSalon);
		}
		if (Salon && Area2 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Salon_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_2",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",totalSalon);
		}
		if (Salon && Area3 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Salon_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_3",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",totalSalon);
		}
		if (Salon && Area4 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Salon_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_4",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",totalSalon);
		}
		if (Salon && Area5 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Salon_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_5",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",totalSalon);
		}
		if (Salon && Area6 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Salon_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_6",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",totalSalon);
		}
		if (Salon && Area7 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Salon_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_7",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",totalSalon);
		}
		if (Salon && Area8 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Salon_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_8",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",totalSalon);
		}
		if (Salon && Area9 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Salon_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Salon_9",1);
			PlayerPrefs.SetInt("BK_Salon_Totales",totalSalon);
		}
		
		#endregion
		
		#region Garage Descubierto
		
		// Garage group, keyed BK_Garage_. Its count comes from totalGarage, which was read before
		// the Dormitorio group ran.
		if (Garage && Area1 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Garage_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_1",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",totalGarage);
		}
		if (Garage && Area2 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Garage_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_2",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",totalGarage);
		}
		if (Garage && Area3 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Garage_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_3",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",totalGarage);
		}
		if (Garage && Area4 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Garage_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_4",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",totalGarage);
		}
		if (Garage && Area5 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Garage_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_5",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",totalGarage);
		}
		if (Garage && Area6 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Garage_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_6",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",totalGarage);
		}
		if (Garage && Area7 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Garage_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_7",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",totalGarage);
		}
		if (Garage && Area8 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Garage_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_8",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",totalGarage);
		}
		if (Garage && Area9 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Garage_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Garage_9",1);
			PlayerPrefs.SetInt("BK_Garage_Totales",totalGarage);
		}
		
		#endregion
		
		#region Calle Descubierto
		
		// Calle group, the last to run. With every zone flag false, the whole Start writes
		// nothing.
		if (Calle && Area1 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Calle_1") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_1",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",totalCalle);
		}
		if (Calle && Area2 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Calle_2") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_2",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",totalCalle);
		}
		if (Calle && Area3 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Calle_3") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_3",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",totalCalle);
		}
		if (Calle && Area4 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Calle_4") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_4",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",totalCalle);
		}
		if (Calle && Area5 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Calle_5") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_5",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",totalCalle);
		}
		if (Calle && Area6 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Calle_6") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_6",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",totalCalle);
		}
		if (Calle && Area7 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Calle_7") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_7",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",totalCalle);
		}
		if (Calle && Area8 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Calle_8") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_8",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",totalCalle);
		}
		// Slot 9 is the highest slot any zone checks, and no key exists for slot 0.
		if (Calle && Area9 && Bolsa_Kanikas.TengoBolsa && PlayerPrefs.GetInt("BK_Calle_9") == 0){
			//Desbloqueos provisionales
			PlayerPrefs.SetInt("BK_Calle_9",1);
			PlayerPrefs.SetInt("BK_Calle_Totales",totalCalle);
		}
		
		#endregion		
		
	}
	
	/// <summary>
	/// Left empty, so nothing is checked per frame and discovery is tested only at scene start.
	/// </summary>
	public void Update()
	{
		
	}
	
	
}
