/*
 * Reveals four pillars one second apart. Update starts a ShowPillar run each frame.
 */
using System.Collections;
using System;
using UnityEngine;
using System.Collections.Generic;
using Boo.Lang;

[Serializable]
public class ForLevel456 : MonoBehaviour{
	
	public virtual void Update() 
	{
		StartCoroutine(ShowPillar());
	}
	
	
	/// <summary>
	/// The pillars turn on at 0, 1, 2 and 3 seconds of scaled time after a run starts.
	/// </summary>
	public virtual IEnumerator ShowPillar()
	{
		pillar1.active=true;
		yield return new WaitForSeconds(1);
		pillar2.active=true;
		yield return new WaitForSeconds(1);
		pillar3.active=true;
		yield return new WaitForSeconds(1);
		pillar4.active=true;
	}	
	public GameObject pillar1;
	public GameObject pillar2;
	public GameObject pillar3;
	public GameObject pillar4;
	
	
}
