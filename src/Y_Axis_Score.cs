/*
 * Shows PlayerControl.tiltAngleY as tiltAngleY/5-2 each frame, so 45 shows 7 and the 20 to 60
 * range shows 2 to 10.
 */
using System;
using UnityEngine;

[Serializable]
public class Y_Axis_Score : MonoBehaviour
{
	public GUIText Y_Axis;

	public virtual void Start ()
	{
		
	}
	
	public virtual void Update ()
	{
		float ValorY = (PlayerControl.tiltAngleY/5-2);
		  string myValorY = ValorY.ToString();
		Y_Axis.text = myValorY;
	}
}
