/*
 * On start, hides the menu top bar and shows the game top bar.
 */
using System;
using UnityEngine;

[Serializable]
public class OnActive : MonoBehaviour{
	
	public virtual void Start() 
	{
		MenuTop.active=false;
		GameTop.active=true;
	}
	
	public GameObject GameTop;
	public GameObject MenuTop;
}
