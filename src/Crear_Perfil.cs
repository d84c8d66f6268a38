/*
 * Resets a new player profile to its starting values in Unity's PlayerPrefs and draws a box where
 * the player types a name. Awake records the screen width once. Start picks the prompt text from
 * the SPA and ENG language flags. OnGUI, which Unity calls on every GUI event, rewrites all
 * progress, unlock, camera and volume keys each time. It then uses the stored width to choose a
 * font, a text field rectangle and the touch-control radii, stores the typed name and saves. If
 * neither language flag is 1, OnGUI still writes the default keys but draws no field and never
 * calls Save.
 */
using UnityEngine;

[System.Serializable]
public class Crear_Perfil : MonoBehaviour
{
/// <summary>
/// The six fonts are picked by width band: f25 for 480, f30 for 800 and 854, f40 for 1024, f50 for
/// 1280, f60 for 1281 to 2000, and f70 for 2001 and up and for every other width.
/// </summary>
public Font f25;
public Font f30;
public Font f40;
public Font f50;
public Font f60;
public Font f70;
/// <summary>
/// Read once in Awake and never refreshed, so a rotation or resize after startup does not change
/// which OnGUI branch runs.
/// </summary>
public int AnchoPantalla;
/// <summary>
/// Holds both the prompt shown in the field and the name the player types, so an untouched prompt
/// is what gets stored under the PlayerName key.
/// </summary>
public string PlayerName;

/// <summary>
/// Unity applies serialized field values after construction, so a PlayerName saved in the scene can
/// replace this default.
/// </summary>
public Crear_Perfil()
{
PlayerName = " Enter Your Name";
}

public void Awake()
{
AnchoPantalla = Screen.width;
}

/// <summary>
/// ENG is checked second, so if both flags are 1 the English prompt wins; if neither is 1, the
/// constructor's default stays.
/// </summary>
public void Start()
{
if(PlayerPrefs.GetInt("SPA") == 1)
{
PlayerName = "Introduce tu Nombre";
}

if(PlayerPrefs.GetInt("ENG") == 1)
{
PlayerName = " Enter Your Name";
}
}

public void Update()
{
}

/// <summary>
/// This can run several times per frame, for layout, repaint and input events, so every write below
/// repeats on each call for as long as the component is active.
/// </summary>
public void OnGUI()
{	
// Each achievement is cleared as a pair, the plain key and its PRE_ companion.
PlayerPrefs.SetInt( "unas_pocas_monedas" , 0 );
PlayerPrefs.SetInt( "PRE_unas_pocas_monedas" , 0 );
PlayerPrefs.SetInt( "unas_cuantas_monedas" , 0 );
PlayerPrefs.SetInt( "PRE_unas_cuantas_monedas" , 0 );
PlayerPrefs.SetInt( "rey_de_las_monedas" , 0 );
PlayerPrefs.SetInt( "PRE_rey_de_las_monedas" , 0 );
PlayerPrefs.SetInt( "inbatible" , 0 );
PlayerPrefs.SetInt( "PRE_inbatible" , 0 );
PlayerPrefs.SetInt( "hiscore" , 0 );
PlayerPrefs.SetInt( "PRE_hiscore" , 0 );
PlayerPrefs.SetInt( "tacanio" , 0 );
PlayerPrefs.SetInt( "PRE_tacanio" , 0 );
PlayerPrefs.SetInt( "logro_dormitorio" , 0 );
PlayerPrefs.SetInt( "PRE_logro_dormitorio" , 0 );
PlayerPrefs.SetInt( "logro_cocina" , 0 );
PlayerPrefs.SetInt( "PRE_logro_cocina" , 0 );
PlayerPrefs.SetInt( "logro_salon" , 0 );
PlayerPrefs.SetInt( "PRE_logro_salon" , 0 );
PlayerPrefs.SetInt( "logro_garage" , 0 );
PlayerPrefs.SetInt( "PRE_logro_garage" , 0 );
PlayerPrefs.SetInt( "logro_calle" , 0 );
PlayerPrefs.SetInt( "PRE_logro_calle" , 0 );

PlayerPrefs.SetInt( "pre_cocina" , 0 );
PlayerPrefs.SetInt( "pre_salon" , 0 );
PlayerPrefs.SetInt( "pre_garage" , 0 );
PlayerPrefs.SetInt( "pre_calle" , 0 );

// Only the default marble starts unlocked (1), which matches the Kanika_Seleccionada value written
// in every width branch below.
PlayerPrefs.SetInt( "Kanika_Protagonista" , 1 );
PlayerPrefs.SetInt( "Kanika_Perezosa" , 0 );
PlayerPrefs.SetInt( "Kanika_Saltarina" , 0 );
PlayerPrefs.SetInt( "Kanika_Robusta" , 0 );
PlayerPrefs.SetInt( "Kanika_Rauda" , 0 );
PlayerPrefs.SetInt( "Kanika_Diminuta" , 0 );
PlayerPrefs.SetInt( "Kanika_Diminuta_Saltarina" , 0 );
PlayerPrefs.SetInt( "Kanika_Cojinete" , 0 );
PlayerPrefs.SetInt( "Kanika_Magnetica" , 0 );
PlayerPrefs.SetInt( "Kanika_Examen_Fallido" , 0 );

// All four zones start at 1, while their pre_ keys above start at 0.
PlayerPrefs.SetInt( "Zona_Cocina" , 1 );
PlayerPrefs.SetInt( "Zona_Garage" , 1 );
PlayerPrefs.SetInt( "Zona_Salon" , 1 );
PlayerPrefs.SetInt( "Zona_Calle" , 1 );

// For each of the five areas (Dormitorio, Cocina, Salon, Garage, Calle), level keys 2 to 9 are set
// to 0, and BK_ keys 1 to 9 plus the matching _Totales key are also set to 0.
PlayerPrefs.SetInt( "Dormitorio_2" , 0 );
PlayerPrefs.SetInt( "Dormitorio_3" , 0 );
PlayerPrefs.SetInt( "Dormitorio_4" , 0 );
PlayerPrefs.SetInt( "Dormitorio_5" , 0 );
PlayerPrefs.SetInt( "Dormitorio_6" , 0 );
PlayerPrefs.SetInt( "Dormitorio_7" , 0 );
PlayerPrefs.SetInt( "Dormitorio_8" , 0 );
PlayerPrefs.SetInt( "Dormitorio_9" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_1" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_2" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_3" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_4" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_5" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_6" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_7" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_8" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_9" , 0 );
PlayerPrefs.SetInt( "BK_Dormitorio_Totales" , 0 );

PlayerPrefs.SetInt( "Cocina_2" , 0 );
PlayerPrefs.SetInt( "Cocina_3" , 0 );
PlayerPrefs.SetInt( "Cocina_4" , 0 );
PlayerPrefs.SetInt( "Cocina_5" , 0 );
PlayerPrefs.SetInt( "Cocina_6" , 0 );
PlayerPrefs.SetInt( "Cocina_7" , 0 );
PlayerPrefs.SetInt( "Cocina_8" , 0 );
PlayerPrefs.SetInt( "Cocina_9" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_1" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_2" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_3" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_4" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_5" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_6" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_7" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_8" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_9" , 0 );
PlayerPrefs.SetInt( "BK_Cocina_Totales" , 0 );

PlayerPrefs.SetInt( "Salon_2" , 0 );
PlayerPrefs.SetInt( "Salon_3" , 0 );
PlayerPrefs.SetInt( "Salon_4" , 0 );
PlayerPrefs.SetInt( "Salon_5" , 0 );
PlayerPrefs.SetInt( "Salon_6" , 0 );
PlayerPrefs.SetInt( "Salon_7" , 0 );
PlayerPrefs.SetInt( "Salon_8" , 0 );
PlayerPrefs.SetInt( "Salon_9" , 0 );
PlayerPrefs.SetInt( "BK_Salon_1" , 0 );
PlayerPrefs.SetInt( "BK_Salon_2" , 0 );
PlayerPrefs.SetInt( "BK_Salon_3" , 0 );
PlayerPrefs.SetInt( "BK_Salon_4" , 0 );
PlayerPrefs.SetInt( "BK_Salon_5" , 0 );
PlayerPrefs.SetInt( "BK_Salon_6" , 0 );
PlayerPrefs.SetInt( "BK_Salon_7" , 0 );
PlayerPrefs.SetInt( "BK_Salon_8" , 0 );
PlayerPrefs.SetInt( "BK_Salon_9" , 0 );
PlayerPrefs.SetInt( "BK_Salon_Totales" , 0 );

PlayerPrefs.SetInt( "Garage_2" , 0 );
PlayerPrefs.SetInt( "Garage_3" , 0 );
PlayerPrefs.SetInt( "Garage_4" , 0 );
PlayerPrefs.SetInt( "Garage_5" , 0 );
PlayerPrefs.SetInt( "Garage_6" , 0 );
PlayerPrefs.SetInt( "Garage_7" , 0 );
PlayerPrefs.SetInt( "Garage_8" , 0 );
PlayerPrefs.SetInt( "Garage_9" , 0 );
PlayerPrefs.SetInt( "BK_Garage_1" , 0 );
PlayerPrefs.SetInt( "BK_Garage_2" , 0 );
PlayerPrefs.SetInt( "BK_Garage_3" , 0 );
PlayerPrefs.SetInt( "BK_Garage_4" , 0 );
PlayerPrefs.SetInt( "BK_Garage_5" , 0 );
PlayerPrefs.SetInt( "BK_Garage_6" , 0 );
PlayerPrefs.SetInt( "BK_Garage_7" , 0 );
PlayerPrefs.SetInt( "BK_Garage_8" , 0 );
PlayerPrefs.SetInt( "BK_Garage_9" , 0 );
PlayerPrefs.SetInt( "BK_Garage_Totales" , 0 );

PlayerPrefs.SetInt( "Calle_2" , 0 );
PlayerPrefs.SetInt( "Calle_3" , 0 );
PlayerPrefs.SetInt( "Calle_4" , 0 );
PlayerPrefs.SetInt( "Calle_5" , 0 );
PlayerPrefs.SetInt( "Calle_6" , 0 );
PlayerPrefs.SetInt( "Calle_7" , 0 );
PlayerPrefs.SetInt( "Calle_8" , 0 );
PlayerPrefs.SetInt( "Calle_9" , 0 );
PlayerPrefs.SetInt( "BK_Calle_1" , 0 );
PlayerPrefs.SetInt( "BK_Calle_2" , 0 );
PlayerPrefs.SetInt( "BK_Calle_3" , 0 );
PlayerPrefs.SetInt( "BK_Calle_4" , 0 );
PlayerPrefs.SetInt( "BK_Calle_5" , 0 );
PlayerPrefs.SetInt( "BK_Calle_6" , 0 );
PlayerPrefs.SetInt( "BK_Calle_7" , 0 );
PlayerPrefs.SetInt( "BK_Calle_8" , 0 );
PlayerPrefs.SetInt( "BK_Calle_9" , 0 );
PlayerPrefs.SetInt( "BK_Calle_Totales" , 0 );

// The default camera tilt is 35 on both axes, and camera type 1 is used.
PlayerPrefs.SetFloat( "tiltAngleY" , 35 );
PlayerPrefs.SetFloat( "tiltAngleX" , 35 );
PlayerPrefs.SetInt( "TipoCamara" , 1 );

// Every PRE_BK_ total starts at 0 except PRE_BK_Calle_Totales, which is written as 1.
PlayerPrefs.SetInt( "PRE_BK_Dormitorio_Totales" , 0 );
PlayerPrefs.SetInt( "PRE_BK_Dormitorio_TotalesB" , 0 );
PlayerPrefs.SetInt( "PRE_BK_Cocina_Totales" , 0 );
PlayerPrefs.SetInt( "PRE_BK_Cocina_TotalesB" , 0 );
PlayerPrefs.SetInt( "PRE_BK_Salon_Totales" , 0 );
PlayerPrefs.SetInt( "PRE_BK_Salon_TotalesB" , 0 );
PlayerPrefs.SetInt( "PRE_BK_Garage_Totales" , 0 );
PlayerPrefs.SetInt( "PRE_BK_Garage_TotalesB" , 0 );
PlayerPrefs.SetInt( "PRE_BK_Calle_Totales" , 1 );

// Both music and effects volume start at full level, 1.0.
PlayerPrefs.SetFloat("AUDIOVOLUMEN" , 1.0f );
PlayerPrefs.SetFloat("FXVOLUMEN" , 1.0f );
// Matches exact widths 480, 800, 854, 1024 and 1280, then the bands 1281 to 2000 and 2001 and up.
// Any other width, such as 720 or 1080, falls to the last else and gets the largest font and box.
if(PlayerPrefs.GetInt("SPA") == 1)
{
	if(AnchoPantalla == 480)
	{
		// Changing the shared skin font also affects any other OnGUI drawing that happens after
		// this call.
		GUI.skin.font = f25;
		// IMGUI is immediate mode, so the edited text must be written back to PlayerName or each
		// keystroke is lost on the next call. Input is capped at 20 characters. At 480 wide, the
		// field starts at x = 480/4.3 ≈ 111.6.
		PlayerName=GUI.TextField(new Rect(Screen.width/4.3f, Screen.height/2.35f, 265, 45), PlayerName ,20);
		// The name is stored on every pass, so the last text in the field before this component
		// stops drawing is what stays saved.
		PlayerPrefs.SetString("PlayerName", PlayerName);
		// The coin total is reset to 0 and difficulty to 1. The three touch radii grow with width,
		// from 75/22.5/15 at 480 up to 360/100.5/75 at 2001 and above.
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 75.0f);
		PlayerPrefs.SetFloat("touchRadius", 22.5f);
		PlayerPrefs.SetFloat("deadZone", 15.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");			
		// Save writes all the PlayerPrefs values above to storage, and this happens on every GUI
		// call for this branch.
		PlayerPrefs.Save();
		Debug.Log("480");
	}

	else if(AnchoPantalla == 800)
	{
		GUI.skin.font = f30;
		// At 800 wide, x = 800/3.85 ≈ 207.8. The 395 by 55 box is the same size as in the 854
		// branch, where only the divisor changes.
		PlayerName=GUI.TextField(new Rect(Screen.width/3.85f, Screen.height/2.3f, 395, 55), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 125.0f);
		PlayerPrefs.SetFloat("touchRadius", 40.0f);
		PlayerPrefs.SetFloat("deadZone", 25.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");							
		PlayerPrefs.Save();
		Debug.Log("800");
	}

	else if(AnchoPantalla == 854)
	{
		// 854 shares the 800 branch's font and radii; only the field's x divisor differs.
		GUI.skin.font = f30;
		PlayerName=GUI.TextField(new Rect(Screen.width/3.65f, Screen.height/2.3f, 395, 55), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 125.0f);
		PlayerPrefs.SetFloat("touchRadius", 40.0f);
		PlayerPrefs.SetFloat("deadZone", 25.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");							
		PlayerPrefs.Save();
		Debug.Log("854");
	}

	else if(AnchoPantalla == 1024)
	{
		GUI.skin.font = f40;
		// At 1024 wide, x = 1024/3.77 ≈ 271.6, and the field is 495 by 65.
		PlayerName=GUI.TextField(new Rect(Screen.width/3.77f, Screen.height/2.25f, 495, 65), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 160.0f);
		PlayerPrefs.SetFloat("touchRadius", 45.0f);
		PlayerPrefs.SetFloat("deadZone", 30.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");								
		PlayerPrefs.Save();
		Debug.Log("1024");
	}

	else if(AnchoPantalla == 1280)
	{
		GUI.skin.font = f50;
		// At 1280 wide, x = 1280/3.9 ≈ 328.2, and the field grows to 640 by 100.
		PlayerName=GUI.TextField(new Rect(Screen.width/3.9f, Screen.height/2.3f, 640, 100), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 200.0f);
		PlayerPrefs.SetFloat("touchRadius", 60.0f);
		PlayerPrefs.SetFloat("deadZone", 40.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");							
		PlayerPrefs.Save();
		Debug.Log("1280");
	}

	else if(AnchoPantalla >= 1281 && AnchoPantalla <= 2000)
	{
		GUI.skin.font = f60;
		// Screen.width is an int, so width/4 is integer division. At 1536 wide, x = 384.
		PlayerName=GUI.TextField(new Rect(Screen.width/4, Screen.height/2.35f, 750, 120), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 290.0f);
		PlayerPrefs.SetFloat("touchRadius", 82.5f);
		PlayerPrefs.SetFloat("deadZone", 57.5f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");							
		PlayerPrefs.Save();
		Debug.Log("1536++");
	}	
	else if(AnchoPantalla >= 2001)
	{
		GUI.skin.font = f70;
		// The 2001-and-up branch and the final else are identical, so a width that matches no
		// earlier test gets these values.
		PlayerName=GUI.TextField(new Rect(Screen.width/4.2f, Screen.height/2.4f, 860, 140), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 360.0f);
		PlayerPrefs.SetFloat("touchRadius", 100.5f);
		PlayerPrefs.SetFloat("deadZone", 75.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");									
		PlayerPrefs.Save();
		Debug.Log("2048");
	}	
	else
	{
		// Reached only by widths below 1281 that are not 480, 800, 854, 1024 or 1280.
		GUI.skin.font = f70;
		PlayerName=GUI.TextField(new Rect(Screen.width/4.2f, Screen.height/2.4f, 860, 140), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 360.0f);
		PlayerPrefs.SetFloat("touchRadius", 100.5f);
		PlayerPrefs.SetFloat("deadZone", 75.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");											
		PlayerPrefs.Save();
		Debug.Log("2048");
	}	
}

// This block is checked separately from the SPA block, so with both flags at 1 two fields are
// drawn in the same spot for the same PlayerName, and everything is saved twice.
if(PlayerPrefs.GetInt("ENG") == 1)
{
	if(AnchoPantalla == 480)
	{
		GUI.skin.font = f25;
		// The English branches reuse the Spanish layout values, so a change to one table needs the
		// same change in the other.
		PlayerName=GUI.TextField(new Rect(Screen.width/4.3f, Screen.height/2.35f, 265, 45), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 75.0f);
		PlayerPrefs.SetFloat("touchRadius", 22.5f);
		PlayerPrefs.SetFloat("deadZone", 15.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");			
		PlayerPrefs.Save();
		Debug.Log("480");
	}

	else if(AnchoPantalla == 800)
	{
		GUI.skin.font = f30;
		PlayerName=GUI.TextField(new Rect(Screen.width/3.85f, Screen.height/2.3f, 395, 55), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 125.0f);
		PlayerPrefs.SetFloat("touchRadius", 40.0f);
		PlayerPrefs.SetFloat("deadZone", 25.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");							
		PlayerPrefs.Save();
		Debug.Log("800");
	}

	else if(AnchoPantalla == 854)
	{
		GUI.skin.font = f30;
		PlayerName=GUI.TextField(new Rect(Screen.width/3.65f, Screen.height/2.3f, 395, 55), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 125.0f);
		PlayerPrefs.SetFloat("touchRadius", 40.0f);
		PlayerPrefs.SetFloat("deadZone", 25.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");							
		PlayerPrefs.Save();
		Debug.Log("854");
	}

	else if(AnchoPantalla == 1024)
	{
		GUI.skin.font = f40;
		PlayerName=GUI.TextField(new Rect(Screen.width/3.77f, Screen.height/2.25f, 495, 65), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 160.0f);
		PlayerPrefs.SetFloat("touchRadius", 45.0f);
		PlayerPrefs.SetFloat("deadZone", 30.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");								
		PlayerPrefs.Save();
		Debug.Log("1024");
	}

	else if(AnchoPantalla == 1280)
	{
		GUI.skin.font = f50;
		PlayerName=GUI.TextField(new Rect(Screen.width/3.9f, Screen.height/2.3f, 640, 100), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 200.0f);
		PlayerPrefs.SetFloat("touchRadius", 60.0f);
		PlayerPrefs.SetFloat("deadZone", 40.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");							
		PlayerPrefs.Save();
		Debug.Log("1280");
	}

	else if(AnchoPantalla >= 1281 && AnchoPantalla <= 2000)
	{
		GUI.skin.font = f60;
		// Unlike the Spanish 1281–2000 branch, y here is Screen.height/2 with integer division. At
		// 1080 high that gives 540, versus about 459.6 from 1080/2.35, so the English field sits
		// lower.
		PlayerName=GUI.TextField(new Rect(Screen.width/4, Screen.height/2, 750, 120), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 290.0f);
		PlayerPrefs.SetFloat("touchRadius", 82.5f);
		PlayerPrefs.SetFloat("deadZone", 57.5f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");							
		PlayerPrefs.Save();
		Debug.Log("1536++");
	}	
	else if(AnchoPantalla >= 2001)
	{
		// Same font, box and radii as the Spanish 2001-and-up branch.
		GUI.skin.font = f70;
		PlayerName=GUI.TextField(new Rect(Screen.width/4.2f, Screen.height/2.4f, 860, 140), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 360.0f);
		PlayerPrefs.SetFloat("touchRadius", 100.5f);
		PlayerPrefs.SetFloat("deadZone", 75.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");									
		PlayerPrefs.Save();
		Debug.Log("2048");
	}	
	else
	{
		// This fallback matches the 2001-and-up values, so odd widths get the largest layout here
		// too.
		GUI.skin.font = f70;
		PlayerName=GUI.TextField(new Rect(Screen.width/4.2f, Screen.height/2.4f, 860, 140), PlayerName ,20);
		PlayerPrefs.SetString("PlayerName", PlayerName);
		PlayerPrefs.SetInt( "k-coins_totales" , 0 );	
		PlayerPrefs.SetInt( "Dificultad" , 1 );
		PlayerPrefs.SetFloat("zoneRadius", 360.0f);
		PlayerPrefs.SetFloat("touchRadius", 100.5f);
		PlayerPrefs.SetFloat("deadZone", 75.0f);	
		PlayerPrefs.SetString("Kanika_Seleccionada","Kanika_Protagonista");											
		PlayerPrefs.Save();
		Debug.Log("2048");
	}	
}
}
}
