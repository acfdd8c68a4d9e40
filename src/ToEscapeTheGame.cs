using UnityEngine;
[System.Serializable]
//to Escape the game on Back
public class ToEscapeTheGame : MonoBehaviour {
    public GameObject ExitPopUp;
    //Hide The Pop Up of Exit
    public void Start()
    {
        ExitPopUp.active = false;
    }
    //on Pressing Back Show The Pop Up
    public void Update ()  {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			// Freezes time-scaled motion while the exit prompt is up; something else must restore
			// the time scale.
			Time.timeScale=0;
			ExitPopUp.active=true;
		}
	}
}
