/*
 * Activates Pollen the first time "Level" is 1, 4, 7, 11, 13 or 16. Nothing in this class clears
 * flag, so this happens only once.
 */
using System;
using UnityEngine;

[Serializable]
public class ShowPollen : MonoBehaviour{
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update() 
	{
		if(PlayerPrefs.GetInt("Level") == 1 || PlayerPrefs.GetInt("Level") == 4 || PlayerPrefs.GetInt("Level") == 7 || PlayerPrefs.GetInt("Level") == 11 || PlayerPrefs.GetInt("Level") == 13 || PlayerPrefs.GetInt("Level") == 16)
		{
			
			if(flag == false)
			{
				Pollen.active = true;
				flag = true;
			}
		}
	}
	
	public bool flag;
	public GameObject Pollen;
}
