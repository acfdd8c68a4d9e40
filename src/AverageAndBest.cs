/*
 * Keeps the best score in PlayerPrefs and shows it. Each frame Update runs BestSCore against the
 * "PlayerScore" value that Score writes, then stores Average and shows d and the
 * "PlayerPreviousScore" total kept by AverageScore.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class AverageAndBest : MonoBehaviour{
	
	
	
	public  virtual void Start() 
	{
		
	}
	
	public  virtual void Update()
	{
		BestSCore();
		PlayerPrefs.SetInt("PlayerAverage",Average);
		asd.text=d.ToString();
		b.text=PlayerPrefs.GetInt("PlayerPreviousScore").ToString();
	}
	
	public virtual void BestSCore()
	{
		CurrentScore=PlayerPrefs.GetInt("PlayerScore");
		BestScore=PlayerPrefs.GetInt("PlayerHighScoreScore");
		
		// The comparison is strict. With score 12 and best 9, the best becomes 12 and is saved; a
		// tie leaves the stored value unwritten.
		if(CurrentScore > BestScore)
		{
			PlayerPrefs.SetInt("PlayerHighScoreScore",CurrentScore);
			BestScore = CurrentScore;
		}
		
		BestScoreHolder.text = BestScore.ToString();
		BestScoreHolder1.text = BestScore.ToString();
	}
	
	public int CurrentScore;
	public int BestScore;
	public int Average;
	public int PreviousSCore;
	
	public tk2dTextMesh BestScoreHolder;
	public tk2dTextMesh AverageScoreHolder;
	public tk2dTextMesh BestScoreHolder1;
	public tk2dTextMesh AverageScoreHolder1;
	
	
	public tk2dTextMesh asd;
	public int d;
	public tk2dTextMesh b;
}
