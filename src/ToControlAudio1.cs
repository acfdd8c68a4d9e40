/*
 * Each frame mutes this object's audio when PlayerAudio equals "False", otherwise plays it at full
 * volume.
 */
using UnityEngine;
[System.Serializable]
//to control  bg Sounds
public class ToControlAudio1 : MonoBehaviour {
public float VolumeRange;
	public void Update (){
		VolumeRange = PlayerPrefs.GetFloat ("VolumeOfBG");
		
		if (PlayerPrefs.GetString ("PlayerAudio") == "False")
			gameObject.audio.volume = 0;
		else
			gameObject.audio.volume = 1;
		
	}

}
