/*
 * Shows pinchaBubbles each frame while the static Bubble.BurbujaDentro flag is true and hides it
 * otherwise.
 */
using UnityEngine;

[System.Serializable]
public class Listen_for_bubble : MonoBehaviour {
	
	public GameObject pinchaBubbles;
	
	public Listen_for_bubble()
  {
  }

	public virtual void Start () {
	
	}
	
 public virtual void Update () {
		if (Bubble.BurbujaDentro){
			pinchaBubbles.SetActive(true);
		}
 	if (Bubble.BurbujaDentro == false){
			pinchaBubbles.SetActive(false);
		}
	}
}
