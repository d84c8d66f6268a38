/*
 * On start, adds the screen width and height in pixels to the object's x and y scale, once.
 */
using System;
using UnityEngine;

[Serializable]
public class FondoFin : MonoBehaviour
{
	public GameObject yomismo;
	
	public void Start()
	{
		yomismo.transform.localScale = yomismo.transform.localScale + new Vector3(Screen.width, Screen.height, 0.0f);
	}
	
	public void Update()
	{
		
	}
}
