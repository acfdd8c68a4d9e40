/*
 * Reveals three pillars one second apart.
 */
using System.Collections;
using System;
using UnityEngine;
using System.Collections.Generic;
using Boo.Lang;

[Serializable]
public class ForLevel123 : MonoBehaviour{
	public virtual void Update() 
	{
		StartCoroutine(ShowPillar());
	}
	
	
	/// <summary>
	/// The pillars turn on at 0, 1 and 2 seconds of scaled time after a run starts. Update starts a
	/// run each frame.
	/// </summary>
	public virtual IEnumerator ShowPillar()
	{
		pillar1.active=true;
		yield return new WaitForSeconds(1);
		pillar2.active=true;
		yield return new WaitForSeconds(1);
		pillar3.active=true;
	}	
	
	public GameObject pillar1;
	public GameObject pillar2;
	public GameObject pillar3;
	
}
