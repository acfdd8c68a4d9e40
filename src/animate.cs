using UnityEngine;
[System.Serializable]
//to animate the clock
public class animate : MonoBehaviour {
	
	public AnimationClip Anime1;
	public AnimationClip Anime2;
	public float Speed;
	//Start and update method
	//play the Animation and count down
	public void Start ()
	{
		
	}
	
	// Update is called once per frame
	public void Update ()  {
		// Below 20 passes the clock runs the "Reverse" clip; from 20 on it runs "Noraml".
		if(PlayerPrefs.GetInt("Check")<20)
		{	
    // Called every frame, so the chosen clip is held rather than restarted once.
    gameObject.animation.Play("Reverse");
		}else{
		gameObject.animation.Play("Noraml");
		}	
	}
}
