/*
 * Start and Update are both empty, so the component does nothing at runtime.
 */
using System;
using UnityEngine;


[Serializable]
public class ShowPopUp : MonoBehaviour{
	
	public virtual void Start() 
	{
		
	}
	
	public virtual void Update() 
	{
		
	}
}
