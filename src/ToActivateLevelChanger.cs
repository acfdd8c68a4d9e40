using System;
using UnityEngine;

[Serializable]
public class ToActivateLevelChanger : MonoBehaviour{
	
	public virtual void Start()
	{
		ACtivateWallsOBJScript = (ToPresentWalls)ACtivateWallsOBJ.GetComponent(typeof(ToPresentWalls));
	}
	
	/// <summary>
	/// Every player entry activates CheckLevel and sets the flag; PresentWalls runs only on the first.
	/// </summary>
	public virtual void OnTriggerEnter(Collider collider)
	{
		if(collider.transform.name == "Player")
		{
			CheckLevel.active = true;
			PlayerPrefs.SetString("Activate","true");
			
			if(flag == false)
			{
				ACtivateWallsOBJScript.PresentWalls();
				flag = true;
			}
		}
	}
	
	public GameObject Lvl;
	public GameObject CheckLevel;
	
	public GameObject ACtivateWallsOBJ;
	public ToPresentWalls ACtivateWallsOBJScript;
	public bool flag;
	
}
