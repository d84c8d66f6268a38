/*
 * In Start, sets this object's GUIText material to TextColor, which defaults to black.
 */
using UnityEngine;

public class letra_color
	: MonoBehaviour
{
	public Color TextColor;
	public letra_color ()
	{
		this.TextColor = Color.black;
	}
	
	public virtual void Start ()
	{
		this.guiText.material.color = TextColor;}
	
	public virtual void Main ()
	{
	}
	
}
