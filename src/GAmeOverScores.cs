/*
 * Shows the last score and the stored best on the game-over display. The values are read once, in
 * Start, so they reflect PlayerPrefs as it stood when the component started.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class GAmeOverScores : MonoBehaviour{
	
	
	public virtual void Start()
	{
		CurrentScore=PlayerPrefs.GetInt("PlayerScore");
		HighScore=PlayerPrefs.GetInt("PlayerHighScoreScore");
		
		CurrentScoreHolder.text=CurrentScore.ToString();
		HighScoreHolder.text=HighScore.ToString();
	}
	
	public int CurrentScore;
	public int	HighScore;
	
	public tk2dTextMesh CurrentScoreHolder;
	public tk2dTextMesh HighScoreHolder;
	
}
