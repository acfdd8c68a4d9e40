// Stand-in for the Unity engine's player loop: the part the host drives. It keeps the running scene,
// sends the scripts their messages, runs frames and coroutines and takes the host's input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float Step = 1f / 60;
		internal static readonly List<GameObject> roots = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		static readonly List<Routine> routines = new List<Routine>();
		static bool building;
		internal static float clock;
		internal static string pending;

		public static string Scene { get; private set; }
		public static bool Quit { get; internal set; }
		public static string OpenedUrl { get; internal set; }
		/// <summary>What GUILayout.Label drew in the last frame's OnGUI.</summary>
		public static readonly List<string> Labels = new List<string>();
		public static IReadOnlyDictionary<string, object> Prefs => PlayerPrefs.values;

		public static void Reset()
		{
			roots.Clear(); scenes.Clear(); Labels.Clear(); PlayerPrefs.values.Clear();
			Time.timeScale = 1; clock = 0; pending = null; Scene = null; Quit = false; OpenedUrl = null;
			Input.Clear();
		}

		public static void Register(string scene, Action build) => scenes[scene] = build;

		/// <summary>Builds the scene in place of the old one, then wakes what is live.</summary>
		public static void Load(string scene)
		{
			foreach (var root in roots.ToArray()) root.transform.Detach();
			routines.Clear();
			Physics.touching.Clear();
			building = true;
			scenes[scene]();
			building = false;
			Scene = scene;
			foreach (var root in roots.ToArray()) Wake(root);
		}

		/// <summary>Keeps a built object out of the scene, as a prefab: it never runs.</summary>
		public static GameObject Prefab(GameObject gameObject)
		{
			roots.Remove(gameObject);
			return gameObject;
		}

		public static void Touch(Vector2 position, TouchPhase phase)
		{
			Input.touches = new[] { new Touch { position = position, phase = phase } };
			if (phase == TouchPhase.Began) { Input.mousePosition = position; Input.mouseDown = true; }
		}

		public static void Press(KeyCode key) => Input.key = key;

		public static void Frame()
		{
			clock += Time.deltaTime;
			Physics.Step(Time.deltaTime);
			Each("Update");
			foreach (var routine in routines.ToArray())
				if (!routine.owner.gameObject.live || (clock >= routine.resumeAt - 1e-4f && !Advance(routine)))
					routines.Remove(routine);
			Each("LateUpdate");
			Labels.Clear();
			Each("OnGUI");
			if (pending != null) { string scene = pending; pending = null; Load(scene); }
			Input.Clear();
		}

		/// <summary>Live objects, parents before children, in the order they were built.</summary>
		public static List<GameObject> Live()
		{
			var live = new List<GameObject>();
			foreach (var root in roots.ToArray()) Walk(root, live);
			return live;
		}

		static void Walk(GameObject gameObject, List<GameObject> live)
		{
			if (!gameObject.activeSelf) return;
			live.Add(gameObject);
			foreach (var child in gameObject.transform.children) Walk(child.gameObject, live);
		}

		internal static IEnumerable<MonoBehaviour> Scripts(GameObject gameObject) => gameObject.components.OfType<MonoBehaviour>().ToArray();

		/// <summary>Awake, once, for each script of what is live from here down.</summary>
		internal static void Wake(GameObject gameObject)
		{
			if (building || !gameObject.live) return;
			foreach (var script in Scripts(gameObject))
				if (!script.awoken) { script.awoken = true; Send(script, "Awake"); }
			foreach (var child in gameObject.transform.children.ToArray()) Wake(child.gameObject);
		}

		static void Each(string message)
		{
			foreach (var gameObject in Live())
				foreach (var script in Scripts(gameObject))
				{
					if (!gameObject.live || !script.enabled) continue;
					if (!script.started) { script.started = true; Send(script, "Start"); }
					if (gameObject.live && script.enabled) Send(script, message);
				}
		}

		/// <summary>Calls the script's method of that name, if it has one; one that returns
		/// IEnumerator is started as a coroutine.</summary>
		internal static void Send(MonoBehaviour script, string message, object argument = null)
		{
			var key = (script.GetType(), message);
			if (!messages.TryGetValue(key, out MethodInfo method))
				messages[key] = method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) return;
			try
			{
				object result = method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { argument });
				if (result is IEnumerator routine) StartCoroutine(script, routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(key + ": " + e.InnerException);
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Routine { owner = owner, body = body };
			if (Advance(routine)) routines.Add(routine);
		}

		static bool Advance(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext()) return false;
			}
			catch (Exception e)
			{
				Debug.Log(routine.owner.GetType().Name + " coroutine: " + e);
				return false;
			}
			routine.resumeAt = clock + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
			return true;
		}

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
		}
	}
}
