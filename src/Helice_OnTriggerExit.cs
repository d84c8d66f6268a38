/*
 * Runs Helice's trigger-exit routine as two steps. It first yields a wait of
 * owner.DevolverValoresEn seconds, then restores the collided rigidbody's mass and BolaJuego's
 * shared push values from owner. The paper marble's values are also restored when the saved
 * selection is Kanika_Examen_Fallido.
 */
using System;
using UnityEngine;

public partial class Helice
{
	internal sealed partial class OnTriggerExitGenerator
	{
		internal sealed partial class Enumerator
		{
			public override bool MoveNext()
			{
				// State 0 is the start and 1 is after the wait; 2, and any other value, ends the
				// routine.
				switch (_state)
				{
					case 0:
						_state = 1;
						_current = new WaitForSeconds(owner.DevolverValoresEn);
						return true;
					case 1:
						_state = 2;
						collision.rigidbody.mass = owner.masa;
						BolaJuego.downPressureFactor3 = owner.presion;
						BolaJuego.velocidad = owner.speed;
						if (PlayerPrefs.GetString("Kanika_Seleccionada") == "Kanika_Examen_Fallido")
						{
							BolaJuego_Papel.downPressureFactor3 = owner.presionpapel;
							BolaJuego_Papel.velocidad = owner.speed_papel;
						}
						return false;
				}
				return false;
			}
		}
	}
}
