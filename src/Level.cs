/*
 * Shows the current "Level" value from PlayerPrefs every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Level : MonoBehaviour{
	
	

	
	public virtual void Update()
	{
		int level = PlayerPrefs.GetInt("Level");
		a.text = level.ToString();
	}
	
	public GUIText a;
}
