/*
 * Floats a rigidbody on a surface found by raycasting. On each physics step, every buoyancy point
 * casts straight down onto layer 4 from raycastHeightOffset above itself and takes the hit height
 * as waterLevel. When the point is below that level plus floatHeight, it receives a
 * gravity-opposing force damped by vertical velocity.
 */
using UnityEngine;

public class floater_raycast
	: MonoBehaviour
{
	public float waterLevel;
	
	public float floatHeight = 1f;
	
	public float bounceDamp = 0.05f;
	
	public float raycastHeightOffset = 10;
	
	public Transform[] bPoints;
	
	public virtual void Start ()
	{
		if (bPoints[0] == null) bPoints[0] = this.transform;
	}
	
	public virtual void FixedUpdate ()
	{
		
		for (int i = 0; (i < bPoints.Length); i++)
		{
			
			Vector3 floatPoint = bPoints[i].transform.position;
			
			Vector3 raycastPoint = floatPoint + new Vector3(0, raycastHeightOffset, 0);
			
			RaycastHit hit = default(RaycastHit);
			
			// Shifting 1 by 4 limits the ray to layer index 4, Unity's built-in Water layer.
			int layerMask = (1 << 4);
			
			if (Physics.Raycast(raycastPoint, -Vector3.up, out hit, Mathf.Infinity, layerMask))
			{
				// On a miss, waterLevel keeps its previous value, which may come from an earlier
				// point or from the inspector.
				waterLevel = hit.point.y;
			}
			
			float forcefactor = (1f - (floatPoint.y - waterLevel) / floatHeight);
			
			forcefactor /= bPoints.Length;
			
			Vector3 floatMotion;
			
			if (forcefactor > 0)
			{
				
				// The velocity term subtracts in proportion to upward speed, so a rising body gets
				// less lift and a sinking one more.
				floatMotion = -Physics.gravity * (forcefactor - this.rigidbody.velocity.y * bounceDamp / bPoints.Length * Time.deltaTime);
				
				this.rigidbody.AddForceAtPosition(floatMotion, floatPoint);
			}
			
			
			
		}
		
	}
	
	public virtual void Main ()
	{
	}
	
}
