/*
 * Makes the Rayo object flicker while SonidoOn is true and keeps it hidden while it is false.
 * Update checks SonidoOn every frame: when it is false, Update deactivates Rayo, and when it is
 * true, Update starts a new Extra coroutine. As long as the flag stays set, a fresh flicker
 * sequence therefore begins each frame alongside those already running. Extra drives the flicker
 * through a fixed series of activate and deactivate calls separated by short waits. Nothing in
 * this class sets SonidoOn, so the inspector or another script decides when the effect runs.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// Unity adds an AudioSource to the GameObject whenever this component is added, and will not
/// remove that AudioSource while this component remains.
/// </summary>
[RequireComponent(typeof(AudioSource))]

public class Rayo_Controller : MonoBehaviour {
    public GameObject Rayo;
    public float TiempoEntreRayo;
    public bool Activo;
    public bool unasolavez;
    public bool SonidoOn;
    public GameObject CamaraPrincipal;
    public AudioClip rayo;

    /// <summary>
    /// These values are only defaults: Unity runs the constructor when it creates the component,
    /// and any values saved in the scene or prefab for these serialized fields then replace them.
    /// </summary>
    public Rayo_Controller () {
        TiempoEntreRayo = 4.0f;
        Activo = true;
    }

    public virtual void  Start (){
    }

    public virtual void  Update (){
        // This runs every frame while SonidoOn is false, so Rayo is forced off each frame; Extra
        // sequences that are already running keep going and can switch it back on until they end.
        if(SonidoOn == false)
            Rayo.SetActive (false);

        if(SonidoOn){
            // StartCoroutine is called on every frame that the flag is true, so at 60 frames per
            // second about 60 Extra sequences start each second and their toggles interleave.
            StartCoroutine(Extra());
        }
    }

    public virtual IEnumerator  OnTriggerStay ( Collider other  ){
        yield break;
    }

    /// <summary>
    /// Toggles Rayo on 47 times and off 47 times, with a 0.03 second wait after each change. One
    /// run therefore lasts 94 × 0.03 = 2.82 seconds of scaled time and always leaves Rayo inactive.
    /// WaitForSeconds follows Time.timeScale, so at a timeScale of 0 the sequence stops where it is
    /// until time resumes.
    /// </summary>
    public virtual IEnumerator  Extra (){

        // Each cycle is on, wait, off, wait, which takes 0.06 seconds; a wait resumes on the first
        // frame after it expires, so at 60 fps each 0.03 second step actually lasts two frames,
        // about 33 ms.
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        // The seventh cycle starts here, 6 × 0.06 = 0.36 seconds after the sequence began.
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        // The 16th cycle starts 0.9 seconds in; no step checks SonidoOn, so clearing the flag does
        // not stop a run that is already in progress.
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        // The 24th cycle starts about 1.38 seconds in, roughly the middle of the 2.82 second run.
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        // The 31st cycle starts 30 × 0.06 = 1.8 seconds in; adding or removing one on and off pair
        // changes the run length by 0.06 seconds.
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        // The 39th cycle starts 2.28 seconds in.
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);
        // The last of the 47 cycles starts 46 × 0.06 = 2.76 seconds in.
        Rayo.SetActive (true);
            yield return new WaitForSeconds(0.03f);
        // Ending on an off step leaves Rayo inactive after the final 0.03 second wait, 2.82
        // seconds in.
        Rayo.SetActive (false);
            yield return new WaitForSeconds(0.03f);

    }
}
