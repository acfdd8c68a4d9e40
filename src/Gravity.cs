/*
 * Each LateUpdate asks the s component on Earth to pull and turn this object. Earth must carry an
 * s component.
 */
using System;
using UnityEngine;

[Serializable]
public class Gravity : MonoBehaviour{
	
	public virtual void Start()
    {
        ScriptHolder = (s)Earth.GetComponent(typeof(s));
        MyTransform = transform;
    }
	
	public virtual void LateUpdate()
	{
		ScriptHolder.GravityForce(MyTransform);
	}
	
	public GameObject Earth;
	public s ScriptHolder;
	
	private Transform MyTransform; 
	
		
	
}
