/*
 * Handles taps on named menu and in-game buttons. Each frame Update runs ForDevice, whose raycast
 * stores the tapped collider in hit. WholeFunctionality then acts on hit's object name by loading
 * scenes, toggling screens, resetting PlayerPrefs values or quitting. Count tallies Home and
 * Replay presses; Start loads it from "Clicked" and Update writes it back every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Buttons : MonoBehaviour{
	
	public virtual void Start() 
	{
		Count=  PlayerPrefs.GetInt("Clicked"); 
		Debug.Log(Count);
	}
	
	public virtual void Update ()
	{
		ForDevice();
		PlayerPrefs.SetInt("Clicked",Count);
	}
	
	
	public virtual void ForPc()
	{
		// Mouse variant of ForDevice: it acts on a left-button press over any collider.
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if(Physics.Raycast(ray, out hit) && Input.GetMouseButtonDown (0))
		{
			WholeFunctionality();
		}
		
	}
	
	public virtual void ForDevice()
	{
		int count1=0;
		Touch[] fingerTouches = Input.touches;
		for(count1 = 0; count1 < fingerTouches.Length; count1++)
		{
			Ray ray = Camera.main.ScreenPointToRay (fingerTouches[count1].position);
			// Only a touch that ends over a collider counts, so a button fires on release. Raycast
			// fills hit, which WholeFunctionality reads.
			if(Physics.Raycast (ray, out hit)&& fingerTouches[count1].phase == TouchPhase.Ended)
			{
				WholeFunctionality();
			}
		}
	}
	
	
	public virtual void WholeFunctionality()
	{
		// The object names are distinct, so at most one branch below runs per hit.
		if(hit.transform.name=="PlayGameButton")
		{
			Menu.active=false;
			GameScreen.active=true;
			GameScreenTop.active=true;
			// Restores normal time, which GameOver sets to zero.
			Time.timeScale=1;
			PlayerPrefs.SetString("GameActive","true");
		}
		
		if(hit.transform.name=="Play")
		{
			
			Application.LoadLevel("GameLevel");
			// GameStart "false" makes Startgame.Awake open the game screen instead of the menu in
			// the loaded level. The lines after LoadLevel still run within this call.
			PlayerPrefs.SetString("GameStart","false");			
			PlayerPrefs.SetInt("PlayerScore",0);
			Time.timeScale=1;
			PlayerPrefs.SetString("GameActive","true");
		}
		
		
		if(hit.transform.name=="AboutUsButton")
		{
			Application.LoadLevel("AboutUs");
		}
		
		
		if(hit.transform.name=="settings")
		{
			SettingScreen.active=true;
		}	
		
		
		if(hit.transform.name=="HowToPlay")
		{
			Application.LoadLevel("HowToPlay");
		}
		
		if(hit.transform.name=="Home")
		{
			Application.LoadLevel("LoadingScreen");
			
			ToCountAdd();
			PlayerPrefs.SetString("GameActive","false");
		}
		
		
		if(hit.transform.name=="Home_P")
		{
			Application.LoadLevel("LoadingScreen");
			PlayerPrefs.SetString("GameActive","false");
		}
		
		
		if(hit.transform.name=="No")
		{
			Application.LoadLevel("LoadingScreen");
			Time.timeScale=1;
		}
		
		
		if(hit.transform.name=="Yes")
		{
			Application.Quit();
		}

		
		
		if(hit.transform.name=="Exit")
		{
			
			SettingScreen.active=false;
		}
		
		
		if(hit.transform.name=="FBLink")
		{
			Application.OpenURL("https://www.facebook.com/example-game-page");
		}
		
		if(hit.transform.name=="WBSTLink")
		{
			Application.OpenURL("http://studio.example/");
		}
		
		if(hit.transform.name=="Replay")
		{
			
			ToCountAdd();
			Application.LoadLevel("GameLevel");
			PlayerPrefs.SetString("GameStart","false");	
			PlayerPrefs.SetInt("PlayerScore",0);
			// Replay also resets both level counters, so the level cycle starts again from 0.
			PlayerPrefs.SetInt("Check_Level",0);
			PlayerPrefs.SetInt("Level",0);
			Debug.Log(PlayerPrefs.GetInt("Level"));
			GameOverScreen.active=false;
			Time.timeScale=1;
		}
		
		
	}
	
	public virtual void Delay( )
	{
		PopUp.active=true;
	}

	
	public virtual void ToCountAdd()
	{
		Count++;
		// After 30 presses the counter drops back to 10. Press 31 sets Count to 10 and stores
		// "addIsShowing" as "false".
		if(Count > 30)
		{
			Count=10;
			
			PlayerPrefs.SetString("addIsShowing","false");
		}
		
	}
	

	
	
	public RaycastHit hit;
	public GameObject SettingScreen;
	
	public GameObject GameOverScreen;
	public GameObject Menu;

	public GameObject GameScreen;
	public GameObject GameScreenTop ;
	public GameObject AverageHolder;
	
	public AverageAndBest AverageScriptHolder;
	
	public int Count;
	
	public GameObject PopUp ;
	
}
