/*
 * Builds an opaque blue from the array values 0, 0, 1. Main writes it as _Color onto the material
 * of a child with the given name.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

public class theColor
	: MonoBehaviour
{
	public Array pv;
	
	public Color clr;
	public theColor ()
	{
		this.pv = new Array(new object[]{0, 0, 1});
		this.clr = new Color(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(pv[0]), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(pv[1]), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(pv[2]), 1);
	}
	
	public virtual void Main ()
	{
		// Find searches only direct children by exact name, so a child with this name must exist.
		this.gameObject.transform.Find("Your Child to Change Color").gameObject.renderer.material.SetColor("_Color", clr);
	}
	
}
