using UnityEngine;
[System.Serializable]
//to Increase speed after each level for walls
public class ToIncreaseSpeed : MonoBehaviour {
	public int bc;
	//Make the Result Zero
	public void Awake ()
	{
		PlayerPrefs.SetInt ("toIncreaseSpeed", 0);
	}
	
	//to Increase speed
	public void Update ()  {
    // Published every frame, so the stored value only follows bc and starts back at zero each
    // Awake.
    PlayerPrefs.SetInt ("toIncreaseSpeed", bc);
	}
	
	
	public void OnTriggerEnter (Collider collider)
	{
		if (collider.transform.name == "Player") 
		{
			
			//Count increment 
			bc++;
			Debug.Log("SeeSpeed"+PlayerPrefs.GetInt("toIncreaseSpeed"));
		}
	}
}
