using UnityEngine;

[System.Serializable]
public class toIncreaseAndChangeMotionOfWalls : MonoBehaviour{
    //count the level
	
	public int Count;
	//Awake and set to zero
	public void Awake ()
	{
		PlayerPrefs.SetInt ("Check", 0);
	}
	
	//update is called and counts the total levels
	public void  Update () {
		// Published every frame for the pollen and clock scripts.
		PlayerPrefs.SetInt ("Check", Count);
	}
	
	
	public void OnTriggerEnter (Collider collider)
	{
		if (collider.transform.name == "Player") 
		{
			
			//Count increment 
			Count++;
			
			//if levels reach 36
			if(PlayerPrefs.GetInt("Check")==36)
			{
				Count=0;
			}
		}
	}
}
