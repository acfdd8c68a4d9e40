/*
 * Ends a round when this object's trigger meets a collider tagged "Pillars". It shows the
 * game-over screen and sound, then pauses by setting timeScale to 0 until a button sets it back to
 * 1.
 */
using System;
using UnityEngine;

[Serializable]
public class GameOver : MonoBehaviour{
	
	public virtual void Start () 
	{
		
	}
	
	public virtual void OnTriggerEnter(Collider other)
	{
		if(other.transform.tag == "Pillars")
		{
			GameOverSound.active=true;
			GameOverScreen.active=true;
			
			Time.timeScale=0;
		}
	}
	
	public GameObject GameOverScreen;
	public GameObject	GameOverSound;
	public GameObject BgSound;
	public GameObject AverageHolder;
	
	
	public AverageAndBest AverageScriptHolder;
}
