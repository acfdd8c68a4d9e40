/*
 * Runs the settings screen's controls: an audio on/off switch and a volume step from 0 to 10.
 * Start restores both from PlayerPrefs. Update saves them each frame and routes taps through
 * ForDevice, whose raycast fills hit for WholeFunctionality.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class SettingscreenButtons : MonoBehaviour{
	
	public virtual void Start() 
	{
		Count= PlayerPrefs.GetInt("hahahaCount");		
		Debug.Log("dsa"+Count);
		
		A= PlayerPrefs.GetFloat("VolumeOfBG");		
		Debug.Log("asd"+A);
		
		// SwitchAudioOff writes "False" and SwitchAudioOn writes "true". Any other stored value
		// leaves both objects as they were set in the scene.
		if(PlayerPrefs.GetString("PlayerAudio")=="False")
		{
			On.active=false;
			Off.active=true;
		}
		
		if(PlayerPrefs.GetString("PlayerAudio")=="true")
		{
			On.active=true;
			Off.active=false;
			
		}
		
	}
	
	public virtual void Update() 
	{
		PlayerPrefs.SetInt("hahahaCount",Count);
		PlayerPrefs.SetFloat("VolumeOfBG",A);
		Volume.text=Count.ToString();
		ForDevice();
	}
	
	
	/// <summary>
	/// Mouse variant of ForDevice: it acts on a left-button press over any collider.
	/// </summary>
	public virtual void ForPc()
	{
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if(Physics.Raycast(ray, out hit) && Input.GetMouseButtonDown (0))
		{
			WholeFunctionality();
		}
		
	}
	
	public virtual void ForDevice()
	{
		int count1=0;
		Touch[] fingerTouches = Input.touches;
		for(count1 = 0; count1 < fingerTouches.Length; count1++)
		{
			Ray ray = Camera.main.ScreenPointToRay (fingerTouches[count1].position);
			if(Physics.Raycast (ray, out hit)&& fingerTouches[count1].phase == TouchPhase.Ended)
			{
				WholeFunctionality();
			}
		}
	}
	
	
	public virtual void WholeFunctionality()
	{
		// The visible object names the current audio state, so tapping it switches to the opposite
		// state.
		if(hit.transform.name=="Off")
		{
			SwitchAudioOn();
		}
		
		if(hit.transform.name=="On")
		{
			SwitchAudioOff();
		}
		
		if(hit.transform.name=="Mins")
		{
			ToSub();
			// The volume is the step times 0.1, so step 7 gives 0.7. ToSub and ToAdd first clamp
			// the step to the range 0 to 10.
			A=Count*0.1f;
			Debug.Log(PlayerPrefs.GetFloat("VolumeOfBG"));
		}
		
		if(hit.transform.name=="pls")
		{
			ToAdd();
			A=Count*0.1f;
			Debug.Log(PlayerPrefs.GetFloat("VolumeOfBG"));
		}
		
		
	}
	
	
	public virtual void ToAdd()
	{
		Count++;
		if(Count>10)
			Count=10;		
	}
	
	
	public virtual void ToSub()
	{
		Count--;
		if(Count<0)
			Count=0;
	}
	
	
	
	public virtual void SwitchAudioOn()
	{ 
		On.active=true;
		Off.active=false;
		PlayerPrefs.SetString("PlayerAudio","true");
	}
	
	public virtual void SwitchAudioOff()
	{
		On.active=false;
		Off.active=true;
		PlayerPrefs.SetString("PlayerAudio","False");
	}
	
	
	public RaycastHit hit;
	public GameObject On;
	public GameObject Off;
	public tk2dTextMesh Volume;
	public int Count;
	public float A;
}
