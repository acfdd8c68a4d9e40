/*
 * Sets the background material and flower sprite from the "Level" value in PlayerPrefs, which
 * ToActivateLevelChange writes. Awake first resets Level to 0, so the scene opens with the first
 * look.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class ChangeBgAndFlower : MonoBehaviour{
	
	public virtual void Awake()
	{
		PlayerPrefs.SetInt("Level",0);
		PlayerPrefs.SetString("Activate","false");
		CheckWhichLevel();
	}
	
	public virtual void Update() 
	{
	}
	
	public virtual void CheckWhichLevel()
	{
		
		// The bounds are exclusive. Levels 2–3, 5–6, 8–9, 11–12 and 14–15 pick materials 1 to 5.
		// Exactly 1, 4, 7, 10, 13, or 16 and above match no branch and keep the current look.
		if(PlayerPrefs.GetInt("Level") < 1)
		{
			Bg.renderer.material = BgMaterials[ 0 ];
			Flower.SetSprite("green");
		}
		
		if(PlayerPrefs.GetInt("Level") > 1 && PlayerPrefs.GetInt("Level") < 4)
		{
			Bg.renderer.material = BgMaterials[ 1 ];
			Flower.SetSprite("blue");
		}
		
		if(PlayerPrefs.GetInt("Level") > 4 && PlayerPrefs.GetInt("Level") < 7)
		{
			Bg.renderer.material = BgMaterials[ 2 ];
			Flower.SetSprite("red");
		}
		
		if(PlayerPrefs.GetInt("Level") > 7 && PlayerPrefs.GetInt("Level") < 10)
		{
			Bg.renderer.material = BgMaterials[ 3 ];
			Flower.SetSprite("purple");
		}
		
		if(PlayerPrefs.GetInt("Level") > 10 && PlayerPrefs.GetInt("Level") < 13)
		{
			Bg.renderer.material = BgMaterials[ 4 ];
			Flower.SetSprite("orange");
		}
		
		
		if(PlayerPrefs.GetInt("Level") > 13 && PlayerPrefs.GetInt("Level") < 16)
		{
			Bg.renderer.material = BgMaterials[ 5 ];
			Flower.SetSprite("yellow");
		}
		
		
	}
	
	
	
	public GameObject Bg;
	public tk2dSprite Flower;
	public Material[] BgMaterials;
	
	public int Count;
	public int i;
}
