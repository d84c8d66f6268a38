/*
 * Leaves a GUIText at its starting alpha for liveTime seconds, then restarts the timer and fades
 * the material alpha down to 0 over fadeTime seconds before destroying the object.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(GUIText))]
public class TimedFadeText : MonoBehaviour
{
	public float liveTime = 3f;
	public float fadeTime = 2f;
	float time;
	bool isFading;
	float startAlpha = 1f;

	public virtual void Start ()
	{
		if (!guiText.material) {
			Debug.Log("You're Screwed!");
			enabled = false;
			return;
		}
		startAlpha = guiText.material.color.a;
	}
	
	public virtual void Update ()
	{
		time += Time.deltaTime;
		if (isFading) {
			if (time >= fadeTime) 
				Destroy (gameObject);
			var alpha = CalculateAlpha();
			var newColor = guiText.material.color;
			newColor.a = alpha;
			guiText.material.color = newColor;
		} else if (time >= liveTime) {
			isFading = true;
			time = 0;
		}
	}

	public virtual float CalculateAlpha()
	{
		// At fadeTime 2 and time 0.5 the linear value is 0.75, which SmoothStep eases to about
		// 0.84 of startAlpha.
		var linearAlpha = Mathf.Clamp01((fadeTime - time)/ fadeTime);
		return Mathf.SmoothStep(0, startAlpha, linearAlpha);
	}
}
