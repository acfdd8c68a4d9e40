/*
 * Marks GameStart as "true" and loads GameLevel, where Startgame then shows the menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Loading : MonoBehaviour{
	
	public virtual void Start()
	{
		PlayerPrefs.SetString("GameStart","true");
		Application.LoadLevel("GameLevel");
	}
}
