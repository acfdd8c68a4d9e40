/*
 * Once, at Start, this sets both direction animations to Speed when "toIncreaseSpeed" is 35 or
 * more, and to normal speed 1 otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class INcreaseBarSpeed : MonoBehaviour{
	
	public virtual void Start() 
	{
		if(PlayerPrefs.GetInt("toIncreaseSpeed") >= 35)
		{
			animation["Reverse"].speed = Speed;
			
			animation["Noraml"].speed = Speed;
		}
		else
		{
			animation["Reverse"].speed = 1.0f;
			
			animation["Noraml"].speed = 1.0f;
			
		}
	}
	
	public float Speed;
	
}
