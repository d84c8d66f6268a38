using System;
using UnityEngine;

//Lo usaba la RuedaDentomatica, la necesita?
[Serializable]
public class Mensajero : MonoBehaviour
{
	//Lo importo, y si viene en x lugar, escribira lo del swich, o el guiText
	public GUIText Texto;
	public float mutiplicador;
	public virtual void Start()
	{
		Texto.guiText.fontSize = 30;
		//Lo ajusto
		mutiplicador = 2;
	}
	
	public virtual void Update()
	{
		// Moves the text up by mutiplicador pixels every frame, so the speed depends on frame
		// rate. At 60 fps and 2 px that is 120 px per second.
		float nuevaY = (Texto.guiText.pixelOffset.y + mutiplicador);
		Vector2 pixelOffset = Texto.guiText.pixelOffset;
		pixelOffset.y = nuevaY;
		Texto.guiText.pixelOffset = pixelOffset;
	}
	
	public virtual void Main()
	{
	}
}
