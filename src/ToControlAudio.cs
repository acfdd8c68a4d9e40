/*
 * Each frame sets this object's volume to stored VolumeOfBG, or zero when PlayerAudio equals
 * "False".
 */
using UnityEngine;
[System.Serializable]
//to Control Audio Bee Sounds
public class ToControlAudio : MonoBehaviour {
	public float VolumeRange;
	public void Update (){
		VolumeRange = PlayerPrefs.GetFloat ("VolumeOfBG");
		
		if (PlayerPrefs.GetString ("PlayerAudio") == "False")
			gameObject.audio.volume = 0;
		else
			gameObject.audio.volume=VolumeRange;
	}

}
