using UnityEngine;
[System.Serializable]
//to Count the Levels(Trigger Based)
public class ToCheckLevel : MonoBehaviour {
	//to Count levels
	public int Count;
	public int   i;
	public GameObject changeBG;
	public ChangeBgAndFlower ChangeBGScript;
	//to Activate Walls after every 3 Levels
	public GameObject ACtivateWallsOBJ;
	public ToPresentWalls ACtivateWallsOBJScript;
    //on Start of game it initialize the Levels
	public void Start ()
	{
		// Resets the shared level counter each time this object starts, before Update writes Count
		// into it.
		PlayerPrefs.SetInt("Check_Level", 0);
		ChangeBGScript= (ChangeBgAndFlower)changeBG.GetComponent (typeof(ChangeBgAndFlower));
		ACtivateWallsOBJScript= (ToPresentWalls)ACtivateWallsOBJ.GetComponent (typeof(ToPresentWalls));
	}
	
	// Update is called once per frame
	public void Update () {
		//to Count Levels
     PlayerPrefs.SetInt("Check_Level", Count);
	
	}
	public void OnTriggerEnter (Collider collider)
	{
		if (collider.transform.name == "Player") 
		{
			Debug.Log ("Check_Level" + PlayerPrefs.GetInt ("Check_Level"));
			Debug.Log ("Level" + PlayerPrefs.GetInt ("Level"));
			//to Check which Level is
			ChangeBGScript.CheckWhichLevel();
			//to Check After which Level Wall is to be activated
			ACtivateWallsOBJScript.PresentWalls();
			// Count is bumped after the wall and background checks, so those checks see the value
			// from before this pass.
			Count++;
			//if Count crosses and 35
			//Make it Zero
			if(Count>35)
			Count=0;
		}

		}
}
