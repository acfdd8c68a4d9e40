/*
 * Reveals eight pillars in quick succession. Update starts a ShowPillar run each frame.
 */
using System.Collections;
using System;
using UnityEngine;
using System.Collections.Generic;
using Boo.Lang;

[Serializable]
public class ForLevel161718 : MonoBehaviour{
	
	public virtual void Update() 
	{
		StartCoroutine(ShowPillar());
	}
	
	
	/// <summary>
	/// The pillars turn on at 0, 0.25, 0.75, 1.0, 1.25, 1.5, 1.75 and 2.0 seconds after a run
	/// starts, with the one half-second gap after the second pillar. The waits use scaled time, so
	/// a pause holds the sequence.
	/// </summary>
	public virtual IEnumerator ShowPillar()
	{
		
		pillar1.active=true;
		yield return new WaitForSeconds(0.25f);
		pillar2.active=true;
		yield return new WaitForSeconds(0.5f);
		
		pillar3.active=true;
		yield return new WaitForSeconds(0.25f);
		
		pillar4.active=true;
		yield return new WaitForSeconds(0.25f);
		pillar5.active=true;
		yield return new WaitForSeconds(0.25f);
		pillar6.active=true;
		yield return new WaitForSeconds(0.25f);
		pillar7.active=true;
		yield return new WaitForSeconds(0.25f);
		pillar8.active=true;
		
		
		
	}	
	
	public GameObject pillar1;
	public GameObject pillar2;
	public GameObject pillar3;
	public GameObject pillar4;
	public GameObject pillar5;
	public GameObject pillar6;
	public GameObject pillar7;
	public GameObject pillar8;
}
