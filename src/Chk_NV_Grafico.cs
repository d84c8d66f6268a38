/*
 * Applies the graphics quality stored under NVGRAF once at start, mapping 0 to 5 onto the six
 * built-in levels from Fastest to Fantastic.
 */
using UnityEngine;

[System.Serializable]
public class Chk_NV_Grafico : MonoBehaviour
{	
	public virtual void Start ()
	{

		if (PlayerPrefs.GetInt ("NVGRAF") == 0)
						QualitySettings.currentLevel = QualityLevel.Fastest;
	
		if (PlayerPrefs.GetInt ("NVGRAF") == 1)
						QualitySettings.currentLevel = QualityLevel.Fast;
		
		if (PlayerPrefs.GetInt ("NVGRAF") == 2)
			QualitySettings.currentLevel = QualityLevel.Simple;

		if (PlayerPrefs.GetInt ("NVGRAF") == 3)
			QualitySettings.currentLevel = QualityLevel.Good;
		
		if (PlayerPrefs.GetInt ("NVGRAF") == 4)
			QualitySettings.currentLevel = QualityLevel.Beautiful;

		if (PlayerPrefs.GetInt ("NVGRAF") == 5)
			QualitySettings.currentLevel = QualityLevel.Fantastic;

		// Any other stored value, e.g. 7 or -1, falls back to Simple. An unset key reads as 0 and
		// therefore gives Fastest, not Simple.
		if (!(PlayerPrefs.GetInt ("NVGRAF") == 0 ||
			PlayerPrefs.GetInt ("NVGRAF") == 1 ||
			PlayerPrefs.GetInt ("NVGRAF") == 2 ||
			PlayerPrefs.GetInt ("NVGRAF") == 3 ||
			PlayerPrefs.GetInt ("NVGRAF") == 4 ||
			PlayerPrefs.GetInt ("NVGRAF") == 5))
			QualitySettings.currentLevel = QualityLevel.Simple;

	}
	
	public virtual void Update ()
	{
		
	}
	
}
