/*
 * Drives the game's scripts from typed commands, one console line at a time, in place of a
 * player's hands. Launch clears the engine, registers the scene builders and loads "Start". Main
 * then passes each line to Run until input ends or the engine reports a quit. Run turns a command
 * into input for the engine followed by one or more frames, so scripts meet that input in their
 * Update. Show reports the live objects and what the frames recorded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// The start: plays the engine's part for the game's scripts. It builds the scenes, starts in "Start"
/// and turns each typed command into taps, key presses, contacts or frames.
/// </summary>
public static class Game
{
	static readonly Vector3 EmptySpot = new Vector3(-30, -30, 0);

	public static void Launch()
	{
		// With the invariant culture, "wait" parses and the report prints numbers with a dot,
		// whatever the machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Engine.Reset();
		Scenes.Register();
		Engine.Load("Start");
	}

	public static void Main()
	{
		Launch();
		string line;
		while (!Engine.Quit && (line = Console.ReadLine()) != null) Console.Write(Run(line));
		if (Engine.Quit) Console.WriteLine("the game has quit");
	}

	/// <summary>Runs one command and returns what it has to say.</summary>
	public static string Run(string line)
	{
		// The line is split at most once, so a name may hold spaces: "tap Main Camera" gives
		// command "tap" and name "Main Camera".
		string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string command = words.FirstOrDefault(), name = words.ElementAtOrDefault(1);
		switch (command)
		{
			case null:
				return "";
			case "tap":
				GameObject target = name == null ? null : GameObject.Find(name);
				if (name != null && target == null) return $"no live {name} here\n";
				// A tap with no name lands on EmptySpot, (-30, -30), which is away from every
				// position that Scenes gives an object.
				Vector3 at = target != null ? target.transform.position : EmptySpot;
				// Began and Ended each get a frame of their own, so a script sees the press in one
				// Update and the release in the next.
				Engine.Touch(at, TouchPhase.Began);
				Engine.Frame();
				Engine.Touch(at, TouchPhase.Ended);
				Engine.Frame();
				return "";
			case "key" when name == "escape":
				Engine.Press(KeyCode.Escape);
				Engine.Frame();
				return "";
			case "pass" when name != null:
				GameObject bee = GameObject.Find("Player"), through = GameObject.Find(name);
				if (bee == null || through == null) return $"no live {(bee == null ? "Player" : name)} here\n";
				Vector3 back = bee.transform.position;
				// The bee is put back on the target before each of the two frames, because each
				// frame's physics step moves a rigidbody by its velocity. The first step sees the
				// overlap and sends OnTriggerEnter.
				for (int frame = 0; frame < 2; frame++)
				{
					bee.transform.position = through.transform.position;
					Engine.Frame();
				}
				// Moving it back and running one more frame lets the step find the pair apart and
				// send OnTriggerExit.
				bee.transform.position = back;
				Engine.Frame();
				return "";
			case "wait" when float.TryParse(name, out float seconds):
				// Frames are the rounded seconds over Engine.Step: "wait 0.5" gives 30. Zero,
				// negative or shorter than half a frame runs none, and a quit ends the loop early.
				for (int frame = (int)Math.Round(seconds / Engine.Step); frame > 0 && !Engine.Quit; frame--) Engine.Frame();
				return "";
			case "show":
				return Show();
			default:
				return $"unknown command: {line} (tap [NAME], key escape, pass NAME, wait SECONDS, show)\n";
		}
	}

	static string Show()
	{
		var text = new StringBuilder($"scene {Engine.Scene}, time scale {Time.timeScale}\n");
		List<GameObject> live = Engine.Live();
		text.AppendLine("live: " + string.Join(", ", live.Select(g => g.name)));
		foreach (GameObject g in live)
		{
			var parts = new List<string>();
			// A tk2dTextMesh label wins over a GUIText on the same object.
			string label = g.GetComponent<tk2dTextMesh>()?.text ?? g.GetComponent<GUIText>()?.text;
			if (label != null) parts.Add($"label \"{label}\"");
			if (g.GetComponent<tk2dSprite>() is tk2dSprite sprite) parts.Add("sprite " + sprite.Sprite);
			if (g.renderer != null) parts.Add("material " + g.renderer.material?.name);
			if (g.audio != null) parts.Add("sound " + g.audio.volume);
			if (g.animation is Animation clips && (clips.Playing != null || clips.States.Count > 0))
				parts.Add($"clip {clips.Playing ?? "none"}" + string.Concat(clips.States.Select(s => $", {s.Key} speed {s.Value.speed}")));
			if (g.rigidbody != null) parts.Add($"at {g.transform.position}, speed {g.rigidbody.velocity}");
			// An object with none of these parts appears only in the live line.
			if (parts.Count > 0) text.AppendLine($"{g.name}: {string.Join(", ", parts)}");
		}
		// These are only what the last frame's OnGUI drew, since Engine.Frame clears them just
		// before OnGUI.
		foreach (string drawn in Engine.Labels) text.AppendLine("gui: " + drawn);
		if (Engine.OpenedUrl != null) text.AppendLine("url: " + Engine.OpenedUrl);
		// Ordinal key order keeps the prefs line the same from run to run.
		text.AppendLine("prefs: " + string.Join(", ", Engine.Prefs.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => $"{p.Key}={p.Value}")));
		return text.ToString();
	}
}
