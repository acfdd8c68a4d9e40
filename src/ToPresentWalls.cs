/*
 * Swaps the wall set as the stored "Level" preference rises; ToCheckLevel calls PresentWalls
 * whenever the player enters its trigger. Each Level range maps to one Walls prefab, which is
 * spawned once at TargetPoint, and the previous set's clone is destroyed by its scene name. Six
 * flags hold the shared state that stops a set spawning twice.
 */
using UnityEngine;

[System.Serializable]
//to Make the Walls Present after every 3 Level
public class ToPresentWalls : MonoBehaviour {
	//Walls to make Active
	public GameObject[] Walls;
	//Initial Position
	public Transform TargetPoint;
	//Not to Make the Walls Multiple
	public bool flagForLevel1;
	/// <summary>
	/// Each flag is set when its set spawns and cleared once the next range is reached, so that set
	/// can spawn again on a later cycle.
	/// </summary>
	public bool flagForLevel2;
	public bool flagForLevel3;
	public bool flagForLevel4;
	public bool flagForLevel5;
	public bool flagForLevel6;
	
	public void Start ()
	{
		
		
	}
	
	public void Update ()  {
	
	}
	//This function Activate  the Walls after every 3 levels
	 public void PresentWalls()
	{
	
		GameObject previousWalls;
		GameObject wallSet;
		// Level 0 or below starts a cycle: it clears flagForLevel6 and removes the last set before
		// spawning Walls[0].
		if (PlayerPrefs.GetInt ("Level") < 1) 
		{
			//flag to Activate second level
			flagForLevel6 = false;
			//Find the Object
			previousWalls = GameObject.Find ("WallsForLevel16_17_18(Clone)");
			//Destroy the wall
			Destroy (previousWalls);
			wallSet = Walls [0];
			//if level is flagForLevel1 istanciate the Walls at the Point
			if (flagForLevel1 == false) {
				Instantiate (wallSet, TargetPoint.position, TargetPoint.rotation);
				flagForLevel1 = true;
			}
		}
		// Only Levels 2 and 3 match here; Levels 1, 4, 7, 10, 13 and 16 or more fall into no
		// branch and change nothing.
		if (PlayerPrefs.GetInt ("Level") > 1 && PlayerPrefs.GetInt ("Level") < 4) 
		{
			wallSet = Walls[1];
			flagForLevel1 = false;
			if (flagForLevel2 == false) {
				Instantiate (wallSet, TargetPoint.position, TargetPoint.rotation);
				flagForLevel2 = true;
			}
			// Example: at Level 2, Walls[1] spawns once and the earlier clone is removed; at Level
			// 3 flagForLevel2 is already true, so no second copy spawns.
			previousWalls = GameObject.Find ("WallsForLevel1_2_3(Clone)");
			Destroy (previousWalls);
		}
		if (PlayerPrefs.GetInt ("Level") > 4 && PlayerPrefs.GetInt ("Level") <7) {
			wallSet = Walls [2];
			flagForLevel2 = false;
			if (flagForLevel3 == false) {
				Instantiate (wallSet, TargetPoint.position, TargetPoint.rotation);
				flagForLevel3 = true;
			}
			previousWalls = GameObject.Find ("WallsForLevel4_5_6(Clone)");
			Destroy (previousWalls);
		}
		if (PlayerPrefs.GetInt ("Level") > 7 && PlayerPrefs.GetInt ("Level") < 10) 
		{
			wallSet = Walls[3];
			flagForLevel3 = false;
			if(flagForLevel4 == false){
				Instantiate(wallSet,TargetPoint.position,TargetPoint.rotation);
				flagForLevel4 = true;
			}
			previousWalls = GameObject.Find ("WallsForLevel7_8_9(Clone)");
			Destroy (previousWalls);
		}
		if (PlayerPrefs.GetInt ("Level") > 10 && PlayerPrefs.GetInt ("Level") < 13) 
		{
			wallSet = Walls[4];
			flagForLevel4 = false;
			if(flagForLevel5 == false){
				Instantiate(wallSet,TargetPoint.position,TargetPoint.rotation);
				flagForLevel5 = true;
			}
			previousWalls = GameObject.Find ("WallsForLevel10_11_12(Clone)");
			Destroy (previousWalls);
		}
		if (PlayerPrefs.GetInt ("Level") > 13 && PlayerPrefs.GetInt ("Level") < 16) 
		{
			wallSet = Walls[5];
			flagForLevel5 = false;
			if(flagForLevel6 == false){
				Instantiate(wallSet,TargetPoint.position,TargetPoint.rotation);
				flagForLevel6 = true;
			}
			previousWalls = GameObject.Find ("WallsForLevel13_14_15(Clone)");
			Destroy (previousWalls);
		}
	}
}
