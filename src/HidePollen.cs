/*
 * Hides its object 11 seconds of scaled time after the first frame. Deactivation also stops Update
 * and any coroutines still waiting.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class HidePollen : MonoBehaviour{
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		StartCoroutine(Hide());
	}
	
	public virtual IEnumerator Hide()
	{
		yield return new WaitForSeconds(11);
		gameObject.active = false;
	}
}
