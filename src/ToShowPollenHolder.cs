using UnityEngine;

[System.Serializable]
public class ToShowPollenHolder : MonoBehaviour {
//this holds the pollens
	public GameObject PolenHolder;

	public void Start ()
	{
	}
	
	public void  Update () {
		//this is to set this object as active at 1st level
		if(PlayerPrefs.GetInt("Level") == 1||  PlayerPrefs.GetInt("Level") == 7|| PlayerPrefs.GetInt("Level") == 13|| PlayerPrefs.GetInt("Level") == 16){
			PolenHolder.active = true;
		}else{
			PolenHolder.active = false;
		}
	}
}
