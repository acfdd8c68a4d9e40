/*
 * Draws a scrollable text label with IMGUI, using the Skinn skin.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class HowToPlay : MonoBehaviour{
	
	public HowToPlay() 
	{
		longString = "This is a long-ish string";
	}
	
	public virtual void Start() 
	{
		
		
	}
	
	public virtual void OnGUI()
	{
		GUI.skin = Skinn; 	
		// The group's top-left corner sits at the screen centre. scrollPosition is kept in a field
		// so the scroll offset survives between OnGUI calls.
		GUI.BeginGroup(new Rect(Screen.width / 2, Screen.height / 2, 500, 500));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(260), GUILayout.Height(350));
		GUILayout.Label(longString);
		GUILayout.EndScrollView();
		GUI.EndGroup();
		
	}
	
	public GUISkin Skinn;
	public Transform pos;
	public Vector2 scrollPosition;
	public string longString;
}
