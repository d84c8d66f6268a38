/*
 * Shows PlayerControl.tiltAngleX as tiltAngleX/5-2 each frame, so 30 shows 4 and the 20 to 60
 * range shows 2 to 10.
 */
using System;
using UnityEngine;

[Serializable]
public class X_Axis_Score : MonoBehaviour
{
	public GUIText X_Axis;

	public virtual void Start ()
	{
		
	}
	
	public virtual void Update ()
	{
     float ValorX = (PlayerControl.tiltAngleX/5-2);
		  string myValorX = ValorX.ToString();
		X_Axis.text = myValorX;
	}
}
