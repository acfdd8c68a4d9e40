/*
 * While Pollen is active, this logs a message and switches off PollenSound each frame.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class ToCheckIfPollenThr : MonoBehaviour{
	
	public virtual void Start() 
	{
		
	}
	
	public virtual void Update() 
	{
		if(Pollen.active)
		{
			Debug.Log("Showing");
			ToHidePollen();
		}
	}
	
	public virtual void ToHidePollen()
	{
		PollenSound.active=false;
	}
	
	public GameObject Pollen;
	public GameObject PollenSound;
}
