/*
 * Computes an average once, in Start, and stores it under "avg", which Showavg displays.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class AverageScore : MonoBehaviour
{
	public  virtual void Start()
	{
		Average();
	}
	
	public  virtual void Update()
	{
		asd.text=den.ToString();
	}
	
	public virtual void Average ()
	{
		CurntScore=PlayerPrefs.GetInt("PlayerScore");
		PrvsScore=PlayerPrefs.GetInt("PlayerPreviousScore");
		int sum = CurntScore+PrvsScore;
		// With den 0 or less, avg keeps its value and the running total is not updated. With total
		// 40, score 20 and den 3, avg is 20 and 60 is stored.
		if(den>0)
		{
			avg=(PrvsScore + CurntScore)/den;
			PlayerPrefs.SetInt("PlayerPreviousScore",sum);
		}
		PlayerPrefs.SetInt("avg",avg);
	}
	
	public int CurntScore;
	public int PrvsScore;
	public int avg;
	public int den;
	
	
	public tk2dTextMesh asd;
	public tk2dTextMesh AvgScore;
	public tk2dTextMesh AvgScore1;
}
