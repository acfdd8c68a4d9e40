/*
 * Each frame this plays the "Reverse" animation while "Check_Level" is below 18, and "Noraml" from
 * 18 on. Awake resets Check_Level to 0.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class ChangeDirection : MonoBehaviour{
	
	public virtual void Awake()
	{
		PlayerPrefs.SetInt("Check_Level",0);
	}
	
	public virtual void Update()
	{
		UpdateDirection();
	}
	
	public virtual void UpdateDirection()
	{
		if(PlayerPrefs.GetInt("Check_Level") < 18 )
		{
			transform.gameObject.animation.Play("Reverse");
		}
		
		
		if(PlayerPrefs.GetInt("Check_Level") >=18)
		{
			transform.gameObject.animation.Play("Noraml");
		}
		
	}
}
