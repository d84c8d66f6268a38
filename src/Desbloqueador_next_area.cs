/*
 * Marks chosen slots of five zones as unlocked in PlayerPrefs when the scene starts, writing 1
 * under keys made of the zone name, an underscore and the slot number. Every enabled zone is
 * paired with every enabled area flag. There is no other condition, no check of the stored value
 * and no counter, so a repeat load rewrites the same 1s.
 */
using System;
using UnityEngine;

[Serializable]
public class Desbloqueador_next_area : MonoBehaviour
{
	public bool Dormitorio = false;
	public bool Cocina = false;
	public bool Salon = false;
	public bool Garage = false;
	public bool Calle = false;
	/// <summary>
	/// Slots start at 2; with no Area1 field, this component never writes a key for slot 1.
	/// </summary>
	public bool Area2 = false;
	public bool Area3 = false;
	public bool Area4 = false;
	public bool Area5 = false;
	public bool Area6 = false;
	public bool Area7 = false;
	public bool Area8 = false;
	public bool Area9 = false;

	/// <summary>
	/// Runs once per scene load. For example, with Cocina, Salon and Area4 on, both Cocina_4 and
	/// Salon_4 become 1.
	/// </summary>
	public void Start()
	{
		#region Desbloqueos manuales

		// Each zone block is independent, so one instance can unlock slots in several zones.
		if (Dormitorio)
		{
			if (Area2)
				PlayerPrefs.SetInt("Dormitorio_2",1);
			if (Area3)
				PlayerPrefs.SetInt("Dormitorio_3",1);
			if (Area4)
				PlayerPrefs.SetInt("Dormitorio_4",1);
			if (Area5)
				PlayerPrefs.SetInt("Dormitorio_5",1);
			if (Area6)
				PlayerPrefs.SetInt("Dormitorio_6",1);
			if (Area7)
				PlayerPrefs.SetInt("Dormitorio_7",1);
			if (Area8)
				PlayerPrefs.SetInt("Dormitorio_8",1);
			if (Area9)
				PlayerPrefs.SetInt("Dormitorio_9",1);
		}


		if (Cocina)
		{
			if (Area2)
				PlayerPrefs.SetInt("Cocina_2",1);
			if (Area3)
				PlayerPrefs.SetInt("Cocina_3",1);
			if (Area4)
				PlayerPrefs.SetInt("Cocina_4",1);
			if (Area5)
				PlayerPrefs.SetInt("Cocina_5",1);
			if (Area6)
				PlayerPrefs.SetInt("Cocina_6",1);
			if (Area7)
				PlayerPrefs.SetInt("Cocina_7",1);
			if (Area8)
				PlayerPrefs.SetInt("Cocina_8",1);
			if (Area9)
				PlayerPrefs.SetInt("Cocina_9",1);
		}


		if (Salon)
		{
			if (Area2)
				PlayerPrefs.SetInt("Salon_2",1);
			if (Area3)
				PlayerPrefs.SetInt("Salon_3",1);
			if (Area4)
				PlayerPrefs.SetInt("Salon_4",1);
			if (Area5)
				PlayerPrefs.SetInt("Salon_5",1);
			if (Area6)
				PlayerPrefs.SetInt("Salon_6",1);
			if (Area7)
				PlayerPrefs.SetInt("Salon_7",1);
			if (Area8)
				PlayerPrefs.SetInt("Salon_8",1);
			if (Area9)
				PlayerPrefs.SetInt("Salon_9",1);
		}

		if (Garage)
		{
			if (Area2)
				PlayerPrefs.SetInt("Garage_2",1);
			if (Area3)
				PlayerPrefs.SetInt("Garage_3",1);
			if (Area4)
				PlayerPrefs.SetInt("Garage_4",1);
			if (Area5)
				PlayerPrefs.SetInt("Garage_5",1);
			if (Area6)
				PlayerPrefs.SetInt("Garage_6",1);
			if (Area7)
				PlayerPrefs.SetInt("Garage_7",1);
			if (Area8)
				PlayerPrefs.SetInt("Garage_8",1);
			if (Area9)
				PlayerPrefs.SetInt("Garage_9",1);
		}

		// These keys lack the BK_ prefix, so they are separate from the keys written by
		// Desblokeador_kanikas.
		if (Calle)
		{
			if (Area2)
				PlayerPrefs.SetInt("Calle_2",1);
			if (Area3)
				PlayerPrefs.SetInt("Calle_3",1);
			if (Area4)
				PlayerPrefs.SetInt("Calle_4",1);
			if (Area5)
				PlayerPrefs.SetInt("Calle_5",1);
			if (Area6)
				PlayerPrefs.SetInt("Calle_6",1);
			if (Area7)
				PlayerPrefs.SetInt("Calle_7",1);
			if (Area8)
				PlayerPrefs.SetInt("Calle_8",1);
			if (Area9)
				PlayerPrefs.SetInt("Calle_9",1);
		}

		#endregion
	}

	public void Update()
	{

	}
}
