// The stand-in's host: what Unity's player does around the scripts. Scene builders, the example and
// the tests drive it: it loads scenes, runs frames, passes touches, keys, clicks and messages, and
// keeps what the GUI drew and what the page was sent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace StandIn
{
	public static class Host
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<GameObject> doomed = new List<GameObject>();
		internal static Dictionary<KeyCode, int> keys = new Dictionary<KeyCode, int>();
		internal static (float, float)? click;
		internal static string clickedText, typed;
		internal static int pendingLevel = -1;
		static Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static List<MonoBehaviour> waking;
		static List<string> pass = new List<string>();

		/// <summary>The scene's objects, active or not.</summary>
		public static IReadOnlyList<GameObject> Objects => objects;

		/// <summary>What the last OnGUI pass drew, in order: kind, text or texture name, rectangle.</summary>
		public static List<string> Screen { get; private set; } = new List<string>();

		/// <summary>Every ExternalCall and ExternalEval sent to the page.</summary>
		public static List<string> PageCalls { get; } = new List<string>();

		/// <summary>Back to an empty engine: no objects, scenes, keys or calls, scene 0, frame 0.</summary>
		public static void Reset()
		{
			objects.Clear();
			doomed.Clear();
			keys.Clear();
			scenes.Clear();
			PageCalls.Clear();
			Screen = new List<string>();
			click = null;
			clickedText = typed = null;
			pendingLevel = -1;
			Application.loadedLevel = 0;
			Time.frameCount = 0;
		}

		/// <summary>Registers what scene index holds.</summary>
		public static void Scene(int index, Action build) => scenes[index] = build;

		/// <summary>
		/// Loads a scene now: every object not kept by DontDestroyOnLoad goes, the scene's builder
		/// makes its objects, then their scripts get Awake and Main.
		/// </summary>
		public static void Load(int index)
		{
			Application.loadedLevel = index;
			foreach (GameObject o in objects.Where(o => !o.kept).ToList()) Remove(o);
			waking = new List<MonoBehaviour>();
			if (scenes.TryGetValue(index, out Action build)) build();
			List<MonoBehaviour> woken = waking;
			waking = null;
			woken.ForEach(Wake);
		}

		/// <summary>An object outside the scene, as the inspector hands to Instantiate: Find, frames and loads don't touch it.</summary>
		public static GameObject Prefab(string name)
		{
			var prefab = new GameObject(name);
			objects.Remove(prefab);
			return prefab;
		}

		/// <summary>Runs frames: Start where due, Update, LateUpdate, OnGUI, then the frame's Destroy calls and LoadLevel.</summary>
		public static void Frame(int count = 1)
		{
			for (int i = 0; i < count; i++)
			{
				Time.frameCount++;
				foreach (MonoBehaviour script in Scripts().Where(s => !s.started))
				{
					script.started = true;
					Call(script, "Start");
				}
				Run("Update");
				Run("LateUpdate");
				pass = new List<string>();
				Run("OnGUI");
				Screen = pass;
				click = null;
				clickedText = typed = null;
				doomed.ForEach(Remove);
				doomed.Clear();
				if (pendingLevel >= 0)
				{
					int level = pendingLevel;
					pendingLevel = -1;
					Load(level);
				}
			}
		}

		/// <summary>Two objects start ("Enter"), go on ("Stay") or stop ("Exit") touching: both get OnTrigger of that phase with the other's Collider.</summary>
		public static void Touch(GameObject a, GameObject b, string phase)
		{
			Send(a, "OnTrigger" + phase, ColliderOf(b));
			Send(b, "OnTrigger" + phase, ColliderOf(a));
		}

		/// <summary>Sends a message by name to every script on the object.</summary>
		public static void Send(GameObject target, string message, params object[] args)
		{
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToList()) Call(script, message, args);
		}

		public static void Hold(KeyCode key) => keys[key] = Time.frameCount + 1;

		public static void Release(KeyCode key) => keys.Remove(key);

		/// <summary>A click at a screen point, seen by the next OnGUI pass.</summary>
		public static void Click(float x, float y) => click = (x, y);

		/// <summary>A click on the GUILayout button of that text, seen by the next OnGUI pass.</summary>
		public static void Click(string text) => clickedText = text;

		/// <summary>Text typed into the next TextField drawn.</summary>
		public static void Type(string text) => typed = text;

		internal static void Awaken(MonoBehaviour script)
		{
			if (waking != null) waking.Add(script);
			else Wake(script);
		}

		static void Wake(MonoBehaviour script)
		{
			Call(script, "Awake");
			Call(script, "Main");
		}

		internal static void Draw(string kind, string text, Rect? position) => pass.Add(kind + " " + text + (position is Rect r ? " " + r : ""));

		internal static void Page(string call)
		{
			PageCalls.Add(call);
			Console.WriteLine(call);
		}

		static void Remove(GameObject o)
		{
			o.destroyed = true;
			objects.Remove(o);
		}

		static Collider ColliderOf(GameObject o) => o.GetComponent<Collider>() ?? o.AddComponent<Collider>();

		static List<MonoBehaviour> Scripts() => objects.Where(o => o.active).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

		static void Run(string message)
		{
			foreach (MonoBehaviour script in Scripts().Where(s => s.started))
			{
				if (script.enabled && script.gameObject.active) Call(script, message);
			}
		}

		static void Call(MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
			method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}
}
