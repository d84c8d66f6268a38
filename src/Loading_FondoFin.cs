using UnityEngine;
using System.Collections;

[System.Serializable]
public class Loading_FondoFin : MonoBehaviour {

	public string pistaCargar;
	public float esperaSecs;
	// Use this for initialization
	
	public Loading_FondoFin()
  {
     // Default only; a value saved in the inspector replaces it.
     pistaCargar = "mapa_";
  }

	public virtual void Start () {
		// Stretches the backdrop to the screen size at start only.
		Rect inset = guiTexture.pixelInset;
	inset.x = 0;
    inset.y = 0;
     inset.width = Screen.width;
     inset.height = Screen.height;
		guiTexture.pixelInset = inset;
}
    // Update is called once per frame
	public virtual void Update () {
	StartCoroutine(esperaalgo()); // Esto lo usamos para hacer una Espera de Segundos
	}
	
	 public virtual IEnumerator esperaalgo(){
        yield return new WaitForSeconds(esperaSecs);
		    // Frees memory before loading.
		    Resources.UnloadUnusedAssets();
			System.GC.Collect();  // para limplar el cache antes de la carga	
		Application.LoadLevel(pistaCargar);
    }
}
