using UnityEngine;

[System.Serializable]
public class ToStartGame : MonoBehaviour {
	public GameObject Bee;
	// this holds the score object
	public GameObject ScoreHolder;
	// this determines the actions after starting the gameScripts
	public AverageScore ScriptHolder;
	//this is a flag
	public bool flag;
	//this takes pref of pc or mobile
	public int c;
	public RaycastHit hit;

	public void Awake ()
	{
//set the counter for the platformn
		c = PlayerPrefs.GetInt("c");
//to deactivate the game
		((jump)Bee.GetComponent("jump")).enabled = false;
		((Gravity)Bee.GetComponent("Gravity")).enabled =false;
		((ToMoveBee)Bee.GetComponent("ToMoveBee")).enabled = false;
//used for player score pref
		ScriptHolder = (AverageScore)ScoreHolder.GetComponent(typeof(AverageScore));
	}
	
	// Update is called once per frame
	public void Update () {
		// Only touch input is polled here; ForPc is never called from this class.
		ForDevice();
	}
	//this is to increment the couter
	public void toIncrease(){
		c++;
	}
	//this is for pc
	public void ForPc(){
//setting for raycast for every object
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
//Raycast if object is this object and if mouse is down then start the game
			if(Physics.Raycast(ray, out hit)){
				// Only a hit on the object named "xxx" starts the game, and flag allows it once
				// per scene load.
				if(hit.transform.name == "xxx" && flag == false && Input.GetMouseButtonDown(0))	
				{
//starting the game platform 
					((jump)Bee.GetComponent("jump")).enabled = true;
					((Gravity)Bee.GetComponent("Gravity")).enabled =true;
					((ToMoveBee)Bee.GetComponent("ToMoveBee")).enabled = true;
//to stop the flag for multiple clicks and increment the count 
					flag = true;
					toIncrease();
//to save pref of counts
					PlayerPrefs.SetInt("c",c);
//to update score
					ScriptHolder.den = PlayerPrefs.GetInt("c");
				}
			}
	}
	//this is for device
	public void ForDevice(){
//to scan every touch
		foreach(Touch touch in Input.touches)
		{
			
			Ray ray = Camera.main.ScreenPointToRay (touch.position);
			if(Physics.Raycast(ray, out hit)){
				// Only a new touch counts, so a held finger cannot start the game twice.
				if(hit.transform.name == "xxx" && flag == false && touch.phase == TouchPhase.Began)	
				{
//to activete the platform
					((jump)Bee.GetComponent("jump")).enabled = true;
					((Gravity)Bee.GetComponent("Gravity")).enabled =true;
					((ToMoveBee)Bee.GetComponent("ToMoveBee")).enabled = true;
//to stop the flag and incerement the count
					flag = true;
					toIncrease();
//to save pref
					PlayerPrefs.SetInt("c",c);
//to upadte score player pref
					ScriptHolder.den = PlayerPrefs.GetInt("c");
				}
			}
		}
	}
}
