/*
 * Plays a full-screen slideshow on the object's GUITexture and then loads another scene. Start
 * stretches the texture's pixel inset to cover the screen. Update starts the esperaalgo coroutine
 * every frame, but the once flag lets only the first run do anything. That run shows ten textures
 * 3.5 seconds apart, removes the GUITexture, waits esperaSecs, frees unused assets and loads the
 * pistaCargar scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Outro_kanika : MonoBehaviour
{
	public string pistaCargar;

	public float esperaSecs;

	public bool once;

	public Texture diapositiva1;

	public Texture diapositiva2;

	public Texture diapositiva3;

	public Texture diapositiva4;

	public Texture diapositiva5;

	public Texture diapositiva6;

	public Texture diapositiva7;

	public Texture diapositiva8;

	public Texture diapositiva9;

	public Texture diapositiva10;

	public GUITexture YoMismo;

	public Outro_kanika()
	{
		// This is only the default scene name, and a value set in the Inspector replaces it.
		pistaCargar = "mapa_";
	}

	public virtual void Start()
	{
		Rect pixelInset = guiTexture.pixelInset;
		pixelInset.x = 0f;
		guiTexture.pixelInset = pixelInset;
		Rect pixelInset2 = guiTexture.pixelInset;
		pixelInset2.y = 0f;
		guiTexture.pixelInset = pixelInset2;
		Rect pixelInset3 = guiTexture.pixelInset;
		pixelInset3.width = Screen.width;
		guiTexture.pixelInset = pixelInset3;
		Rect pixelInset4 = guiTexture.pixelInset;
		pixelInset4.height = Screen.height;
		guiTexture.pixelInset = pixelInset4;
	}

	public virtual void Update()
	{
		StartCoroutine_Auto(esperaalgo());
	}

	public virtual IEnumerator esperaalgo()
	{
		// Coroutines started by later frames find once already set and end straight away, so the
		// sequence runs a single time. If once is set to true in the Inspector, nothing is shown
		// and no scene is loaded.
		if (!once)
		{
			once = true;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva1;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva2;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva3;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva4;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva5;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva6;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva7;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva8;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva9;
			yield return new WaitForSeconds(3.5f);
			guiTexture.texture = diapositiva10;
			yield return new WaitForSeconds(3.5f);
			// Removing the component takes the last slide off the screen before the final wait.
			Destroy(base.GetComponent<GUITexture>());
			yield return new WaitForSeconds(esperaSecs);
			Resources.UnloadUnusedAssets();
			GC.Collect();
			Application.LoadLevel(pistaCargar);
		}
	}

	public void Main()
	{
	}
}
