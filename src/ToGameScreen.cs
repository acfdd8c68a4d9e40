/*
 * Loads GameLevel and writes starting preferences: half background volume, sound on, and Level,
 * Check_Level and Clicked at zero.
 */
using UnityEngine;

[System.Serializable]
//to Start the Game
//User PrefSetting
public class ToGameScreen : MonoBehaviour {
	public void Start ()
	{
		//to Start Game
		Application.LoadLevel ("GameLevel");
		//PlayerpPrefSetting
		PlayerPrefs.SetInt ("hahahaCount", 5);
		PlayerPrefs.SetFloat ("VolumeOfBG", 0.5f);
		// The audio scripts mute only on the exact string "False", so this value leaves sound on.
		PlayerPrefs.SetString ("PlayerAudio", "true");
		PlayerPrefs.SetString ("GameStart", "true");
		PlayerPrefs.SetInt ("Level", 0);
		PlayerPrefs.SetInt ("Check_Level", 0);
		PlayerPrefs.SetInt ("Clicked", 0);
		PlayerPrefs.SetString ("GameActive", "false");
		PlayerPrefs.SetString ("addIsShowing", "false");
	}
}
