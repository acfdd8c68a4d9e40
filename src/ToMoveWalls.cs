using UnityEngine;

[System.Serializable]
//to Kill the tck sound on animation of moving walls
public class ToMoveWalls : MonoBehaviour {
public void Start ()
	{
		
	}
	//Kill the tck sound
	public void Update ()  {
		// Replays the clip every frame, which holds the walls on this clip.
		gameObject.animation.Play ("Noraml");
	}
}
