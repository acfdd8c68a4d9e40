/*
 * Hides any collider tagged "POllen" that enters this trigger, reports it to the Score fetched in
 * Start, and activates polenSound for 0.8 seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class ToHidePollen : MonoBehaviour
{
	public GameObject ScoreHolder;
	public Score ScriptHolder;
	public GameObject polenSound;

	public virtual void Start()
	{
		ScriptHolder = (Score)ScoreHolder.GetComponent(typeof(Score));
	}

	public virtual IEnumerator OnTriggerEnter( Collider collider )
	{
		// The tag match is exact and case-sensitive.
		if (collider.transform.tag == "POllen")
		{
			polenSound.active = true;
			collider.transform.gameObject.active = false;
			ScriptHolder.OnTouchingPollen();
			// Unity runs this as a coroutine, so polenSound is switched off after the wait.
			yield return new WaitForSeconds(0.8f);
			polenSound.active = false;
		}
	}
	public virtual void Main()
	{
	}
}
