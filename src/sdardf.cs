using UnityEngine;

[System.Serializable]
public class sdardf : MonoBehaviour {
public GUIText g;
	public void Start ()
	{
		
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	// Shows the stored Clicked count, which the start screen resets to zero.
	g.text = PlayerPrefs.GetInt("Clicked").ToString();
	}
}
