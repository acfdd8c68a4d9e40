/*
 * Acts as an attractor. GravityForce pushes a body along the line from this object by garvity,
 * which defaults to -10 and so pulls the body in, and turns the body's up axis to point away from
 * this object.
 */
using System;
using UnityEngine;

[Serializable]
public class s : MonoBehaviour{
	
	public s()
	{
		garvity = -10;
	}
	
	public virtual void GravityForce(Transform body)
	{
		Vector3 towardsBody = (body.position - transform.position).normalized;
		Vector3 bodyUp = body.up;
		
		body.rigidbody.AddForce(towardsBody * garvity);
		
		Quaternion targetRotation = Quaternion.FromToRotation(bodyUp, towardsBody) * body.rotation;
		// Slerp clamps t to 1, so at 50 fps or slower the rotation snaps fully each frame.
		body.rotation = Quaternion.Slerp(body.rotation, targetRotation, 50 * Time.deltaTime);
	}
	
	public float garvity;
}
