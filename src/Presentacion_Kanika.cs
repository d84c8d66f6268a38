/*
 * Runs a timed full-screen slideshow and then loads the next scene. Start stretches the attached
 * GUITexture over the whole screen and keeps the device awake. Update starts esperaalgo every
 * frame, but the once flag lets only the first of those coroutines do any work. That coroutine
 * shows the fourteen slide textures one after another, waits esperaSecs more, frees unused assets
 * and loads either the Outro scene or the scene named by pistaCargar.
 */
using UnityEngine;
using System.Collections;

public class Presentacion_Kanika : MonoBehaviour {
  public string pistaCargar = "mapa_";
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
  public Texture diapositiva11;
  public Texture diapositiva12;
  public Texture diapositiva13;
  public Texture diapositiva14;

  public virtual void  Start (){
  //for auto width and height
    int wdts;
    // pixelInset is a Rect struct, so each block reads a copy, changes one field and writes it
    // back; changing the copy alone would not move the texture.
    var pixelInsetleft = guiTexture.pixelInset;
    wdts = 0;
    pixelInsetleft.x = wdts;
    guiTexture.pixelInset = pixelInsetleft;
    
    int hts;
    var pixelInsettop = guiTexture.pixelInset;
    hts = 0;
    pixelInsettop.y = hts;
    guiTexture.pixelInset = pixelInsettop;
    
    int wdth;
    var pixelInsetwidth = guiTexture.pixelInset;
    wdth = Screen.width;
    pixelInsetwidth.width = wdth;
    guiTexture.pixelInset = pixelInsetwidth;
    
    int hgt;
    var pixelInsetheight = guiTexture.pixelInset;
    hgt = Screen.height;
    pixelInsetheight.height = hgt;
    guiTexture.pixelInset = pixelInsetheight;
    
    // -1 is Unity's SleepTimeout.NeverSleep value, so the screen does not dim while the slides
    // play.
    Screen.sleepTimeout = -1;
  }

  public virtual void  Update (){
    StartCoroutine(esperaalgo());
  }

  public virtual IEnumerator esperaalgo (){
    // If once is already true, including when it is ticked in the inspector, the coroutine ends at
    // once and no slides are shown.
    if(once == false){
      once = true;
      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva1;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva2;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva3;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva4;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva5;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva6;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva7;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva8;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva9;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva10;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva11;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva12;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva13;

      yield return new WaitForSeconds (3.5f);
      guiTexture.texture = diapositiva14;

      // With esperaSecs at 2, the scene changes about 14 × 3.5 + 2 = 51 seconds of scaled time
      // after the first Update.
      yield return new WaitForSeconds (esperaSecs);
        
      Resources.UnloadUnusedAssets();
      System.GC.Collect();

      // GetInt returns 0 when Calle_9 was never saved, so in that case the player goes to
      // pistaCargar.
      if(PlayerPrefs.GetInt("Calle_9") == 1)
        Application.LoadLevel ("Outro");
      else
        Application.LoadLevel (pistaCargar);
    }
  }
}
