/*
 * When the player enters this trigger, activates Polen and plays one of its four pollen
 * animations.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class ToActivatePollen : MonoBehaviour{
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		
	}
	
	public virtual void OnTriggerEnter(Collider collider)
	{
		if(collider.transform.name == "Player")
		{
			ToReleasePollens();
		}
	}

	public virtual void ToReleasePollens()
	{
		// Integer Range excludes the maximum, so this picks a number from 1 to 4.
		int pollenIndex = UnityEngine.Random.Range(1,5);
		Polen.active = true;
		Polen.animation.Play("Pollen"+pollenIndex);
	}
	
	public GameObject Polen;
}
