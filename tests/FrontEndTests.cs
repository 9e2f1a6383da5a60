/*
 * Drives the menu controllers through the Host: each test registers or loads scenes, builds
 * objects, runs frames, clicks screen points or GUILayout buttons, then checks the loaded scene,
 * what the last OnGUI pass drew, which music clones exist and what was sent to the page. A click
 * is seen only by the next frame's OnGUI pass and a LoadLevel takes effect at that frame's end, so
 * every click is followed by a Frame call. Build's constructor resets the engine before each test.
 */
using System;
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Splash, level menu, locks, level buttons, music, textures, portal, restart.</summary>
public class FrontEndTests : Build
{
	/// <summary>
	/// MainScript4 is left out of the plain menu-button theory and checked in its own test.
	/// </summary>
	public static TheoryData<Type> Controllers = new TheoryData<Type> { typeof(MainScript1), typeof(MainScript2), typeof(MainScript3), typeof(MainScript4), typeof(MenuScr1) };

	[Theory]
	[MemberData(nameof(Controllers))]
	public void Splash_loads_the_menu_once_after_200_frames(Type type)
	{
		int menuLoads = 0;
		// Scene 1's builder only counts its loads, so the count shows LoadLevel(1) ran once in all
		// 499 frames; finding MainScript afterwards shows the controller kept itself across that
		// load.
		Host.Scene(0, () => Obj("MainScript", type));
		Host.Scene(1, () => menuLoads++);
		Host.Load(0);
		Host.Frame(199);
		Assert.Equal(0, Application.loadedLevel);
		Host.Frame(300);
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1, menuLoads);
		Assert.True(GameObject.Find("MainScript"));
	}

	[Theory]
	[InlineData(typeof(MainScript1))]
	[InlineData(typeof(MainScript2))]
	[InlineData(typeof(MainScript3))]
	[InlineData(typeof(MenuScr1))]
	public void Menu_button_n_loads_scene_n_plus_1(Type type)
	{
		for (int n = 1; n <= 10; n++)
		{
			// The controller is made before Load(1), so it is woken at once and is still there to
			// draw the menu only if it keeps itself across the load.
			Host.Reset();
			Obj("MainScript", type);
			Host.Load(1);
			Host.Frame();
			// Ten 48-by-48 buttons on row y 380; the click at 160 + 50(n − 1) must hit button n,
			// e.g. n = 10 clicks x 610 and expects scene 11.
			Assert.Equal(10, Host.Screen.Count(line => line.EndsWith(", 380, 48, 48)")));
			Host.Click(160 + 50 * (n - 1), 390);
			Host.Frame();
			Assert.Equal(n + 1, Application.loadedLevel);
		}
	}

	[Fact]
	public void MenuScr2_button_loads_level_10()
	{
		// Loading first means the menu object belongs to scene 1 and no load removes it.
		Host.Load(1);
		Obj("Menu", typeof(MenuScr2));
		Host.Frame();
		Host.Click(510, 390);
		Host.Frame();
		Assert.Equal(11, Application.loadedLevel);
	}

	[Fact]
	public void MainScript4_opens_level_n_plus_1_once_level_n_is_entered_and_each_pick_replays_music_and_stat()
	{
		Controller(typeof(MainScript4));
		Host.Load(1);
		Host.Frame();
		// Only level 1 starts open; levels 2 to 10 show their b textures at x 100 + 50n, e.g.
		// level 2 at 200.
		Assert.Contains("Button buttonLvl1 (150, 380, 48, 48)", Host.Screen);
		for (int n = 2; n <= 10; n++) Assert.Contains($"Button buttonLvl{n}b ({100 + 50 * n}, 380, 48, 48)", Host.Screen);
		// Clicking level 2's b button leaves scene 1 loaded, so a locked level can't be picked.
		Host.Click(210, 390);
		Host.Frame();
		Assert.Equal(1, Application.loadedLevel);

		// Each pick at x 110 + 50·level loads scene level + 1 with one music clone and submits
		// LevelCompleted for that level; back at the menu, level + 1 shows its open texture. Two
		// frames let the new scene's scripts run after the load that ends the first.
		foreach (int level in new[] { 1, 2, 1 })
		{
			Host.Click(110 + 50 * level, 390);
			Host.Frame(2);
			Assert.Equal(level + 1, Application.loadedLevel);
			Assert.Single(Host.Objects, o => o.name.StartsWith("Music"));
			Assert.Single(Host.Objects, o => o.name == $"Music{level + 1}(Clone)");
			Assert.Equal($"kongregate.stats.submit(\"LevelCompleted\", {level})", Host.PageCalls.Last());
			Host.Click(780, 30);
			Host.Frame(2);
			Assert.Contains($"Button buttonLvl{level + 1} ({150 + 50 * level}, 380, 48, 48)", Host.Screen);
		}
		// After playing 1 and 2, level 3 is open, level 4 still locked, and only the three picks
		// reached the page.
		Assert.Contains("Button buttonLvl3 (250, 380, 48, 48)", Host.Screen);
		Assert.Contains("Button buttonLvl4b (300, 380, 48, 48)", Host.Screen);
		Assert.Equal(3, Host.PageCalls.Count);
	}

	[Theory]
	[MemberData(nameof(Controllers))]
	public void Level_buttons_restart_the_level_and_go_to_the_menu(Type type)
	{
		int loads = 0;
		Host.Scene(4, () => loads++);
		Controller(type);
		Host.Load(4);
		Host.Frame();
		Host.Click(650, 30);
		Host.Frame();
		Assert.Equal(4, Application.loadedLevel);
		// Host.Load(4) is the first load, so a count of 2 proves the restart at (650, 30) really
		// reloaded scene 4.
		Assert.Equal(2, loads);
		Host.Click(780, 30);
		Host.Frame();
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData(typeof(MainScript1), 2)]
	[InlineData(typeof(MainScript1), 3)]
	[InlineData(typeof(MainScript2), 2)]
	[InlineData(typeof(MainScript2), 3)]
	[InlineData(typeof(MainScript3), 2)]
	[InlineData(typeof(MainScript3), 11)]
	[InlineData(typeof(MainScript4), 7)]
	public void Music_spawns_once_per_entry_into_a_level_not_on_restart(Type type, int scene)
	{
		Controller(type);
		Host.Load(scene);
		Host.Frame(2);
		// One clone on entry; the restart must not add a second.
		Assert.Single(Host.Objects, o => o.name == $"Music{scene}(Clone)");
		Host.Click(650, 30);
		Host.Frame(2);
		Assert.Single(Host.Objects, o => o.name == $"Music{scene}(Clone)");
		Host.Click(780, 30);
		Host.Frame(2);
		Assert.DoesNotContain(Host.Objects, o => o.name.StartsWith("Music"));
		// Scene s is menu button s − 1, at x 160 + 50(s − 2); scene 11 clicks x 610.
		Host.Click(160 + 50 * (scene - 2), 390);
		Host.Frame(2);
		Assert.Single(Host.Objects, o => o.name == $"Music{scene}(Clone)");
		Host.Click(780, 30);
		Host.Frame(2);
		// Loading another level directly still spawns that level's own music.
		int other = scene == 2 ? 3 : 2;
		Host.Load(other);
		Host.Frame(2);
		Assert.Single(Host.Objects, o => o.name == $"Music{other}(Clone)");
	}

	[Fact]
	public void AudioDontDestroy_keeps_its_object_across_reloads_of_its_own_scene_only()
	{
		for (int n = 1; n <= 12; n++)
		{
			Host.Reset();
			Host.Load(n);
			// AudioDontDestroyn must keep its object when scene n reloads and let it go when scene
			// n + 1 loads; false here means the object was removed.
			GameObject music = Obj("Music", typeof(AudioDontDestroy1).Assembly.GetType("AudioDontDestroy" + n));
			Host.Frame();
			Host.Load(n);
			Host.Frame();
			Assert.True(music);
			Host.Load(n + 1);
			Host.Frame();
			Assert.False(music);
		}
	}

	[Fact]
	public void AudioManager_survives_loads_and_destroys_Audio2_outside_scene_2()
	{
		Host.Load(2);
		GameObject manager = Obj("AudioManager", typeof(AudioManager));
		GameObject music = Obj("Music2");
		// The music keeps itself, so its loss on loading scene 3 must come from AudioManager,
		// which itself survives.
		UnityEngine.Object.DontDestroyOnLoad(music);
		manager.GetComponent<AudioManager>().Audio2 = music.transform;
		Host.Frame();
		Assert.True(music);
		Host.Load(3);
		Host.Frame(2);
		Assert.True(manager);
		Assert.False(music);
	}

	[Theory]
	[InlineData(typeof(MainScript2))]
	[InlineData(typeof(MainScript3))]
	[InlineData(typeof(MainScript4))]
	public void Button_textures_load_from_Resources_by_name(Type type)
	{
		// A missing image makes Resources.Load give null, and reading the name then throws.
		Component script = Obj("MainScript", type).GetComponent(type);
		Host.Frame();
		foreach (var field in type.GetFields().Where(f => f.FieldType == typeof(Texture)))
			Assert.Equal(field.Name, ((Texture)field.GetValue(script)).name);
	}

	[Fact]
	public void Portal_connects_and_submits_stats()
	{
		Obj("KongregateAPI", typeof(KongregateAPI));
		Assert.Contains("kongregateUnitySupport.initAPI('KongregateAPI', 'OnKongregateAPILoaded')", Host.PageCalls.Single());
		Host.Frame();
		Assert.Equal("Label Not Connected", Host.Screen[0]);
		GameObject.Find("KongregateAPI").SendMessage("OnKongregateAPILoaded", "42|bob|token1");
		Host.Frame();
		Assert.Equal(new[] { "Label Connected!", "Label UserID: 42", "Label UserName: bob", "Label gameAuthToken: token1" }, Host.Screen.Take(4));
		Host.Type("score");
		foreach (string button in new[] { "-", "+", "+", "-", "sumbit stat!" })
		{
			Host.Click(button);
			Host.Frame();
		}
		Assert.Equal("kongregate.stats.submit(\"score\", 1)", Host.PageCalls.Last());
		// The message lacks a third part, and Host.Call invokes without wrapping, so the index
		// error reaches the caller.
		Assert.Throws<IndexOutOfRangeException>(() => GameObject.Find("KongregateAPI").SendMessage("OnKongregateAPILoaded", "42|bob"));
	}

	[Fact]
	public void MainScript4_submits_LevelCompleted_n_on_entering_level_n_but_not_on_restart()
	{
		Controller(typeof(MainScript4));
		for (int n = 1; n <= 10; n++)
		{
			// Scenes 2 to 11 submit LevelCompleted 1 to 10; the restart after adds nothing.
			Host.Load(n + 1);
			Host.Frame();
			Assert.Equal($"kongregate.stats.submit(\"LevelCompleted\", {n})", Host.PageCalls.Last());
		}
		Host.Click(650, 30);
		Host.Frame(2);
		Assert.Equal(10, Host.PageCalls.Count);
	}

	[Theory]
	[InlineData(typeof(Label1), 700, 40, "Label Level 1 (25, 25, 100, 30)")]
	[InlineData(typeof(MenuLevelScr1), 700, 30, "Button RESTART (670, 20, 100, 30)")]
	[InlineData(typeof(NewBehaviourScript), 680, 30, "Texture buttonMenu1 (50, 80, 100, 60)")]
	[InlineData(typeof(NewBehaviourScript), 680, 90, "Button buttonMenu1 (670, 85, 50, 50)")]
	public void Restart_buttons_go_back_to_the_splash(Type type, float x, float y, string drawn)
	{
		Host.Load(3);
		GameObject restart = Obj("Restart", type);
		if (restart.GetComponent<NewBehaviourScript>() is NewBehaviourScript b) b.aTexture = (Texture)Resources.Load("buttonMenu1");
		Host.Frame();
		Assert.Contains(drawn, Host.Screen);
		Host.Click(x, y);
		Host.Frame();
		Assert.Equal(0, Application.loadedLevel);
		// Only MenuLevelScr1's object outlives the load of scene 0.
		Assert.Equal(type == typeof(MenuLevelScr1), (bool)restart);
	}
}
