// The game's start. The scenes are not written and the engine is a stand-in, so this does the
// engine's part: scene 0 holds the controller with its music prefabs and the portal object, and
// the front end is played: splash, menu, the page's answer, level 1, back to the menu.
using System;
using System.IO;
using System.Linq;
using StandIn;
using UnityEngine;

Host.Scene(0, () =>
{
	MainScript4 controller = new GameObject("MainScript").AddComponent<MainScript4>();
	for (int n = 2; n <= 11; n++)
	{
		GameObject music = Host.Prefab("Music" + n);
		music.AddComponent(typeof(MainScript4).Assembly.GetType("AudioDontDestroy" + n));
		typeof(MainScript4).GetField("Audio" + n).SetValue(controller, music.transform);
	}
	new GameObject("KongregateAPI").AddComponent<KongregateAPI>();
});
Host.Load(0);
Play(201, "Menu");
GameObject.Find("KongregateAPI").SendMessage("OnKongregateAPILoaded", "1234|Player1|token5678");
Play(1, "The page has answered");
Host.Click(160, 390);
Play(2, "Level 1 picked");
Console.WriteLine("Page calls: " + string.Join(" | ", Host.PageCalls));
Console.WriteLine("Music: " + string.Join(", ", Host.Objects.Where(o => o.name.StartsWith("Music")).Select(o => o.name)));
Host.Click(780, 30);
Play(2, "Menu clicked");

// The scripts print every frame; what matters is shown on the screen after the frames.
static void Play(int frames, string title)
{
	TextWriter console = Console.Out;
	Console.SetOut(TextWriter.Null);
	Host.Frame(frames);
	Console.SetOut(console);
	Console.WriteLine($"== {title}: scene {Application.loadedLevel}");
	Host.Screen.ForEach(line => Console.WriteLine("  " + line));
}
