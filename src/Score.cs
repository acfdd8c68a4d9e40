/*
 * Counts the score and writes it to "PlayerScore" every frame, where the other score displays read
 * it.
 */
using System.Collections;
using System;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class Score : MonoBehaviour{
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update() 
	{
		PlayerPrefs.SetInt("PlayerScore",Count);
		ScoreText.text=Count.ToString();
	}
	
	public virtual IEnumerator OnTriggerExit(Collider other)
	{
		if(other.transform.tag == "wall")
		{
			// Leaving a wall adds one point. The flag then blocks further points for 0.3 seconds,
			// so overlapping walls count once.
			if(flag == false)
			{
				Count++;
				flag=true;
				
				yield return new WaitForSeconds(0.3f);
				flag = false;
			}
		}
	}

	public virtual void OnTouchingPollen()
	{
		Count+=5;
	}
	
	public int Count;
	public tk2dTextMesh ScoreText;
	public bool flag;
	
}
