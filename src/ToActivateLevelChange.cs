/*
 * Counts the player's passes through this trigger and stores the count as "Level" each frame. Each
 * pass also refreshes ChangeBgAndFlower on a.
 */
using System;
using UnityEngine;

[Serializable]
public class ToActivateLevelChange : MonoBehaviour{
	
	public virtual void Start()
	{
		PlayerPrefs.SetInt("Level",0);
	}
	
	public virtual void Update() 
	{
		PlayerPrefs.SetInt("Level",Count);
		ScriptHolder = (ChangeBgAndFlower)a.GetComponent(typeof(ChangeBgAndFlower));
		// The count wraps after 17. A pass that makes Count 17 is stored, then Count becomes -1,
		// so the next pass stores 0.
		if(PlayerPrefs.GetInt("Level")>= 17)
		{
			Count=-1;
			ScriptHolder.CheckWhichLevel();
		}
		
		
	}
	
	public virtual void OnTriggerEnter(Collider collider)
	{
		if(collider.transform.name == "Player")
		{
			
			Count++;
			ScriptHolder.CheckWhichLevel();
		}
	}
	
	
	public ChangeBgAndFlower ScriptHolder;
	public GameObject a;
	
	public int Count;
}
