// Stand-in for the Unity engine's look and sound: nothing is drawn or played; each part records what
// the scripts asked of it, for the host to show.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		/// <summary>The clip last played.</summary>
		public string Playing { get; private set; }
		public IReadOnlyDictionary<string, AnimationState> States => states;

		/// <summary>
		/// Only records the name and returns true, even for a missing clip, where Unity returns
		/// false.
		/// </summary>
		public bool Play(string animation)
		{
			Playing = animation;
			return true;
		}

		/// <summary>
		/// Makes a state for any name, unlike Unity, which gives null for an absent clip.
		/// </summary>
		public AnimationState this[string name] => states.TryGetValue(name, out AnimationState state) ? state : states[name] = new AnimationState();

		internal override Component Clone()
		{
			var copy = (Animation)base.Clone();
			copy.states = new Dictionary<string, AnimationState>();
			foreach (var pair in states) copy.states[pair.Key] = new AnimationState { speed = pair.Value.speed };
			return copy;
		}
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class AnimationClip : Object { }

	public class AudioSource : Behaviour
	{
		public float volume = 1;
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class Material : Object { }

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class GUISkin : Object { }

	public class GUILayoutOption { }

	public static class GUI
	{
		public static GUISkin skin;
		public static void BeginGroup(Rect position) { }
		public static void EndGroup() { }
	}

	public static class GUILayout
	{
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) => scrollPosition;
		public static void EndScrollView() { }
		public static GUILayoutOption Width(float width) => new GUILayoutOption();
		public static GUILayoutOption Height(float height) => new GUILayoutOption();
		public static void Label(string text, params GUILayoutOption[] options) => Engine.Labels.Add(text);
	}
}
