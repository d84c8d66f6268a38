/*
 * Keeps a rigidbody afloat at a fixed waterLevel. On each physics step, every buoyancy point below
 * waterLevel plus floatHeight pushes against gravity at its own position, with the push damped by
 * vertical velocity.
 */
using UnityEngine;

public class floater_multipoint
	: MonoBehaviour
{
	public float waterLevel;
	
	public float floatHeight = 1f;
	
	public float bounceDamp = 0.05f;
	
	public Transform[] bPoints;
	
	public virtual void Start ()
	{
		// An empty first slot falls back to this object's transform, but the array still needs at
		// least one element.
		if (bPoints[0] == null) bPoints[0] = this.transform;
	}
	
	public virtual void FixedUpdate ()
	{
		
		for (int i = 0; (i < bPoints.Length); i++)
		{
			
			Vector3 floatPoint = bPoints[i].transform.position;
			
			// With floatHeight 1, a point at waterLevel gives 1, one unit above gives 0, and half
			// a unit below gives 1.5.
			float forcefactor = (1f - (floatPoint.y - waterLevel) / floatHeight);
			
			// Splitting the factor by point count keeps total lift from growing as points are
			// added.
			forcefactor /= bPoints.Length;
			
			if (forcefactor > 0)
			{
				
				Vector3 floatMotion = -Physics.gravity * (forcefactor - this.rigidbody.velocity.y * bounceDamp / bPoints.Length * Time.deltaTime);
				
				this.rigidbody.AddForceAtPosition(floatMotion, floatPoint);}
			
		}
		
	}
	
	public virtual void Main ()
	{
	}
	
}
