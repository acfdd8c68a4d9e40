using UnityEngine;
using System.Collections;

[System.Serializable]
public class ToShowWalls : MonoBehaviour {
//this is accept walls to be activeted 	
	public GameObject[] Walls;

//start coroutine to start with walls
	public void Start ()
	{
		StartCoroutine(ToActivateWalls());
	}
	
	public void  Update () {
	}
	public void OnTriggerEnter (Collider collider){
		if (collider.transform.name == "Player") {
//this activate the walls 
			
			ToActivateAfterWalls();
		}
	}
	
public	IEnumerator  ToActivateWalls(){
//this is deactiivate all the unusable walls walls
	Walls[3].active = false;
	Walls[4].active = false;
	Walls[5].active = false;
	Walls[6].active = false;
	Walls[7].active = false;
//this is to activate usable walls
	Walls[0].active = true;
	// The first three walls appear one second apart.
	yield return new WaitForSeconds(1);
	Walls[1].active=  true;
		yield return new WaitForSeconds(1);
	Walls[2].active = true;
}
	public void ToActivateAfterWalls(){
		// Each third level from 3 to 15 reveals one more wall.
		if(PlayerPrefs.GetInt("Level") == 3){
		Walls[3].active = true;
	}
	if(PlayerPrefs.GetInt("Level") == 6){
		Walls[4].active = true;
	}
	if(PlayerPrefs.GetInt("Level") == 9){
		Walls[5].active = true;
	}
	if(PlayerPrefs.GetInt("Level") == 12){
		Walls[6].active = true;
	}
	if(PlayerPrefs.GetInt("Level") == 15){
		Walls[7].active = true;
	}
	// Back at level 0 the opening sequence runs again, but walls 3 to 7 are only hidden, not
	// rebuilt.
	if(PlayerPrefs.GetInt("Level") == 0){
		
		
			StartCoroutine(ToActivateWalls());
		}
	}
}
