/*
 * Reveals seven pillars in sequence, once, starting from Start.
 */
using System.Collections;
using System;
using UnityEngine;
using System.Collections.Generic;
using Boo.Lang;

[Serializable]
public class ForLevel131415 : MonoBehaviour{
	
	public GameObject pillar1;
	public GameObject pillar2;
	public GameObject pillar3;
	public GameObject pillar4;
	public GameObject pillar5;
	public GameObject pillar6;
	public GameObject pillar7;
	public virtual void Start()
	{
		StartCoroutine(ShowPillar());
		
	}
	
	/// <summary>
	/// The pillars turn on at 0, 0.5, 1.5, 2.0, 2.5, 3.0 and 3.5 seconds; the only one-second gap
	/// follows the second pillar. The waits use scaled time, so they stop while timeScale is 0.
	/// </summary>
	public virtual IEnumerator ShowPillar()
	{
		
		pillar1.active=true;
		yield return new WaitForSeconds(0.5f);
		pillar2.active=true;
		yield return new WaitForSeconds(1);
		pillar3.active=true;
		yield return new WaitForSeconds(0.5f);
		
		pillar4.active=true;
		yield return new WaitForSeconds(0.5f);
		pillar5.active=true;
		yield return new WaitForSeconds(0.5f);
		pillar6.active=true;
		yield return new WaitForSeconds(0.5f);
		pillar7.active=true;
		
		
		
	}	
}
