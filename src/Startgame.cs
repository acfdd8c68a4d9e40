/*
 * Chooses the opening layout in Awake, before any Start runs. GameStart "true" shows the menu and
 * hides the game and game-over screens; any other value shows the game screen and its top bar.
 */
using System;
using UnityEngine;

[Serializable]
public class Startgame : MonoBehaviour{
	
	public virtual void Awake()
	{
		if(PlayerPrefs.GetString("GameStart") == "true")
		{
			Menu.active=true;
			GameScreen.active=false;
			GameOver.active=false;
			
			GameScreenTop.active=false;
			MEnuScreenTop.active=true;
		}
		else
		{
			Menu.active=false;
			GameScreen.active=true;
			GameScreenTop.active=true;
			MEnuScreenTop.active=false;
		}
		
	}
	
	public GameObject Menu;
	public GameObject GameScreen;
	public GameObject GameScreenTop ;
	public GameObject MEnuScreenTop ;
	public GameObject GameOver;
}
