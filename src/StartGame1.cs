/*
 * On start, resets both level counters in PlayerPrefs to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class StartGame1 : MonoBehaviour{
	public virtual void Start()
	{
		PlayerPrefs.SetInt("Level",0);
		PlayerPrefs.SetInt("Check_Level",0);
	}
}
