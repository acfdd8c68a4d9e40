/*
 * Shows the "avg" value stored by AverageScore in two text meshes, read once in Start.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Showavg : MonoBehaviour{
	
	public virtual void Start()
	{
		int average= PlayerPrefs.GetInt("avg");
		AvgScore.text=average.ToString();
		AvgScore1.text=average.ToString();
	}
	
	
	public tk2dTextMesh AvgScore;
	public tk2dTextMesh AvgScore1;
}
