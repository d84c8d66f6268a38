using System;
using UnityEngine;


[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow
	: MonoBehaviour
{
	public GameObject Bolajuego;
	
	public Transform target;
	
	public float distance = 10;
	
	public float height = 5;
	
	public float heightDamping = 2f;
	
	public float rotationDamping = 3f;
	
	public virtual void FixedUpdate ()
	{
		Bolajuego = GameObject.FindWithTag("Bolajuego");
		target = Bolajuego.transform;
	}
	
	/// <summary>
	/// Runs after Update, so the target has already moved this frame.
	/// </summary>
	public virtual void LateUpdate ()
	{
		// With no target the camera keeps its last position.
		if (target == null) return;
		
		// Only yaw is followed; the target's pitch and roll are ignored.
		float wantedRotationAngle = target.eulerAngles.y;
		
		float wantedHeight = target.position.y + height;
		
		// Each frame closes damping*deltaTime of the gap, e.g. 3*0.02 gives 6% of the remaining
		// difference.
		float currentRotationAngle = this.transform.eulerAngles.y;
		
		float currentHeight = this.transform.position.y;
		
		
		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		
		// Damp the height
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		
		Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		this.transform.position = target.position;
		// Yaw 0 with distance 10 puts the camera 10 units along -z from the target.
		this.transform.position -= ( currentRotation * Vector3.forward ) * distance;
		
		// Set the height of the camera
		this.transform.position = new Vector3(this.transform.position.x,currentHeight,this.transform.position.z);
		
		// Always look at the target
		this.transform.LookAt(target);
	}
	
	public virtual void Main ()
	{
	}
	
}
