// Stand-in for Unity's static services (Application, Resources, Time, Input, Debug, GUI, GUILayout)
// and the attributes the scripts carry. What they draw, load and send goes to the Host.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using StandIn;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(int index) => Host.pendingLevel = index;

		public static void ExternalCall(string functionName, params object[] args) =>
			Host.Page(functionName + "(" + string.Join(", ", args.Select(a => a is string s ? "\"" + s + "\"" : Convert.ToString(a, CultureInfo.InvariantCulture))) + ")");

		public static void ExternalEval(string script) => Host.Page(script);
	}

	public static class Resources
	{
		/// <summary>The image of that name in the Resources folder beside the game, as a Texture; null when there is none.</summary>
		public static Object Load(string path) =>
			File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new Texture { name = path } : null;
	}

	public static class Time
	{
		public static float deltaTime => 0.02f;

		public static int frameCount { get; internal set; }
	}

	public enum KeyCode
	{
		Space,
		UpArrow,
		DownArrow,
		RightArrow,
		LeftArrow
	}

	public static class Input
	{
		public static bool GetKey(KeyCode key) => Host.keys.ContainsKey(key);

		/// <summary>True on the first frame the key is held.</summary>
		public static bool GetKeyDown(KeyCode key) => Host.keys.TryGetValue(key, out int frame) && frame == Time.frameCount;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class GUI
	{
		static string Name(Texture image) => image ? image.name : "none";

		public static void Label(Rect position, string text) => Host.Draw("Label", text, position);

		public static void DrawTexture(Rect position, Texture image) => Host.Draw("Texture", Name(image), position);

		/// <summary>True in the pass after the host clicks inside the rectangle; the first button drawn there takes the click.</summary>
		public static bool Button(Rect position, string text)
		{
			Host.Draw("Button", text, position);
			if (Host.click is (float x, float y) && position.Contains(x, y))
			{
				Host.click = null;
				return true;
			}
			return false;
		}

		public static bool Button(Rect position, Texture image) => Button(position, Name(image));

		public static bool Button(Rect position, Texture image, string style) => Button(position, image);
	}

	public class GUILayoutOption
	{
	}

	public static class GUILayout
	{
		public static void Label(string text) => Host.Draw("Label", text, null);

		public static bool Button(string text)
		{
			Host.Draw("Button", text, null);
			if (Host.clickedText != text) return false;
			Host.clickedText = null;
			return true;
		}

		/// <summary>Returns what the host typed, else the text it was given.</summary>
		public static string TextField(string text, params GUILayoutOption[] options)
		{
			text = Host.typed ?? text;
			Host.typed = null;
			Host.Draw("TextField", text, null);
			return text;
		}

		public static GUILayoutOption Width(float width) => new GUILayoutOption();

		public static void BeginHorizontal()
		{
		}

		public static void EndHorizontal()
		{
		}
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
