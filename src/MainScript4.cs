/*
 * Runs a persistent scene controller like MainScript3, but level buttons stay locked until the
 * player reaches the scene before them. Each entry into a level scene also reports a stat to the
 * hosting web page. The constructor seeds oldLevel and enableLevels, Awake keeps the object across
 * loads and starts a 200-frame splash countdown, and Start loads the normal, locked and other
 * button textures. Update raises enableLevels, spawns music and submits the stat, and OnGUI draws
 * the menu. Update sets oldLevel to the scene index once it has handled a scene, and OnGUI clears
 * it when a level is picked.
 */
using System;
using UnityEngine;

[Serializable]
public class MainScript4 : MonoBehaviour {
	public int oldLevel;

	public int enableLevels;

	public int delay;

	public Texture buttonLvl1;

	public Texture buttonLvl2;

	public Texture buttonLvl3;

	public Texture buttonLvl4;

	public Texture buttonLvl5;

	public Texture buttonLvl6;

	public Texture buttonLvl7;

	public Texture buttonLvl8;

	public Texture buttonLvl9;

	public Texture buttonLvl10;

	/// <summary>
	/// These locked-state textures cover buttons 2 to 10. Button 1 needs none because it has no
	/// unlock check.
	/// </summary>
	public Texture buttonLvl2b;

	public Texture buttonLvl3b;

	public Texture buttonLvl4b;

	public Texture buttonLvl5b;

	public Texture buttonLvl6b;

	public Texture buttonLvl7b;

	public Texture buttonLvl8b;

	public Texture buttonLvl9b;

	public Texture buttonLvl10b;

	public Texture buttonMenu1;

	public Texture buttonRestart;

	public Texture buttonMute;

	public Texture buttonUnmute;

	public Transform Audio2;

	public Transform Audio3;

	public Transform Audio4;

	public Transform Audio5;

	public Transform Audio6;

	public Transform Audio7;

	public Transform Audio8;

	public Transform Audio9;

	public Transform Audio10;

	public Transform Audio11;

	public bool muted;

	/// <summary>
	/// With enableLevels starting at 2, every checked button begins locked. Entering scene 2 raises
	/// enableLevels to 3 and opens button 2.
	/// </summary>
	public MainScript4() {
		oldLevel = -1;
		enableLevels = 2;
	}
	public virtual void Awake() {
		// Surviving loads keeps enableLevels, and so the unlocks, for the whole session.
		UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
		delay = 200;
	}

	public virtual void Start() {
		// Any texture already assigned to these fields is replaced here. A missing Resources asset
		// leaves its field null.
		buttonLvl1 = (Texture)Resources.Load("buttonLvl1");
		buttonLvl2 = (Texture)Resources.Load("buttonLvl2");
		buttonLvl3 = (Texture)Resources.Load("buttonLvl3");
		buttonLvl4 = (Texture)Resources.Load("buttonLvl4");
		buttonLvl5 = (Texture)Resources.Load("buttonLvl5");
		buttonLvl6 = (Texture)Resources.Load("buttonLvl6");
		buttonLvl7 = (Texture)Resources.Load("buttonLvl7");
		buttonLvl8 = (Texture)Resources.Load("buttonLvl8");
		buttonLvl9 = (Texture)Resources.Load("buttonLvl9");
		buttonLvl10 = (Texture)Resources.Load("buttonLvl10");
		buttonLvl2b = (Texture)Resources.Load("buttonLvl2b");
		buttonLvl3b = (Texture)Resources.Load("buttonLvl3b");
		buttonLvl4b = (Texture)Resources.Load("buttonLvl4b");
		buttonLvl5b = (Texture)Resources.Load("buttonLvl5b");
		buttonLvl6b = (Texture)Resources.Load("buttonLvl6b");
		buttonLvl7b = (Texture)Resources.Load("buttonLvl7b");
		buttonLvl8b = (Texture)Resources.Load("buttonLvl8b");
		buttonLvl9b = (Texture)Resources.Load("buttonLvl9b");
		buttonLvl10b = (Texture)Resources.Load("buttonLvl10b");
		buttonMenu1 = (Texture)Resources.Load("buttonMenu1");
		buttonRestart = (Texture)Resources.Load("buttonRestart");
		buttonMute = (Texture)Resources.Load("buttonMute");
		buttonUnmute = (Texture)Resources.Load("buttonUnmute");
	}

	public virtual void Update() {
		if (Application.loadedLevel == 0) {
			// The countdown drops by one per frame while on scene 0, and scene 1 loads when it
			// reaches zero.
			delay = checked(delay - 1);
			if (delay == 0) Application.LoadLevel(1);
		}
		// As in MainScript3, enableLevels is one past the highest scene visited. Button n needs
		// enableLevels >= n+1, so level n+1 unlocks once the player has entered scene n+1, the
		// scene of level n. For example, visiting scene 3 (level 2) makes the level 3 button,
		// which needs 4, active.
		if (enableLevels <= Application.loadedLevel) enableLevels = checked(Application.loadedLevel + 1);
		// Writes enableLevels to the log on every frame.
		print(enableLevels);
		// Runs once per entry, since oldLevel then equals the index. The block spawns Audio2 and
		// calls the kongregate.stats.submit JavaScript function in the hosting page with
		// LevelCompleted and the scene index minus one. Each later block follows the same rule, so
		// scene 7 sends 6.
		if (Application.loadedLevel == 2 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio2, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 1);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 3 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio3, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 2);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 4 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio4, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 3);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 5 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio5, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 4);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 6 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio6, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 5);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 7 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio7, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 6);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 8 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio8, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 7);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 9 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio9, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 8);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 10 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio10, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 9);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 11 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio11, transform.position, transform.rotation);
			Application.ExternalCall("kongregate.stats.submit", "LevelCompleted", 10);
			oldLevel = Application.loadedLevel;
		}
	}

	public virtual void OnGUI() {
		// Button 1 is always live. Every other slot draws exactly one texture per frame: the live
		// one when enableLevels is at least n+1, or the b texture otherwise.
		if (Application.loadedLevel == 1) {
			if (GUI.Button(new Rect(150f, 380f, 48f, 48f), buttonLvl1, "label")) {
				Application.LoadLevel(2);
				// Resetting oldLevel to its start value -1 makes it differ from every scene's index,
				// so the picked scene's music and stat fire again, whichever level the player left.
				oldLevel = -1;
			}
			// The && short-circuits, so a locked slot never calls GUI.Button with the live texture
			// and can't load the scene.
			if (enableLevels >= 3 && GUI.Button(new Rect(200f, 380f, 48f, 48f), buttonLvl2, "label")) {
				Application.LoadLevel(3);
				oldLevel = -1;
			}
			// The locked texture is drawn at the same spot, and its click result is thrown away,
			// so clicking it does nothing.
			if (enableLevels < 3) GUI.Button(new Rect(200f, 380f, 48f, 48f), buttonLvl2b, "label");
			if (enableLevels >= 4 && GUI.Button(new Rect(250f, 380f, 48f, 48f), buttonLvl3, "label")) {
				Application.LoadLevel(4);
				oldLevel = -1;
			}
			if (enableLevels < 4) GUI.Button(new Rect(250f, 380f, 48f, 48f), buttonLvl3b, "label");
			if (enableLevels >= 5 && GUI.Button(new Rect(300f, 380f, 48f, 48f), buttonLvl4, "label")) {
				Application.LoadLevel(5);
				oldLevel = -1;
			}
			if (enableLevels < 5) GUI.Button(new Rect(300f, 380f, 48f, 48f), buttonLvl4b, "label");
			if (enableLevels >= 6 && GUI.Button(new Rect(350f, 380f, 48f, 48f), buttonLvl5, "label")) {
				Application.LoadLevel(6);
				oldLevel = -1;
			}
			if (enableLevels < 6) GUI.Button(new Rect(350f, 380f, 48f, 48f), buttonLvl5b, "label");
			if (enableLevels >= 7 && GUI.Button(new Rect(400f, 380f, 48f, 48f), buttonLvl6, "label")) {
				Application.LoadLevel(7);
				oldLevel = -1;
			}
			if (enableLevels < 7) GUI.Button(new Rect(400f, 380f, 48f, 48f), buttonLvl6b, "label");
			if (enableLevels >= 8 && GUI.Button(new Rect(450f, 380f, 48f, 48f), buttonLvl7, "label")) {
				Application.LoadLevel(8);
				oldLevel = -1;
			}
			if (enableLevels < 8) GUI.Button(new Rect(450f, 380f, 48f, 48f), buttonLvl7b, "label");
			if (enableLevels >= 9 && GUI.Button(new Rect(500f, 380f, 48f, 48f), buttonLvl8, "label")) {
				Application.LoadLevel(9);
				oldLevel = -1;
			}
			if (enableLevels < 9) GUI.Button(new Rect(500f, 380f, 48f, 48f), buttonLvl8b, "label");
			if (enableLevels >= 10 && GUI.Button(new Rect(550f, 380f, 48f, 48f), buttonLvl9, "label")) {
				Application.LoadLevel(10);
				oldLevel = -1;
			}
			if (enableLevels < 10) GUI.Button(new Rect(550f, 380f, 48f, 48f), buttonLvl9b, "label");
			if (enableLevels >= 11 && GUI.Button(new Rect(600f, 380f, 48f, 48f), buttonLvl10, "label")) {
				Application.LoadLevel(11);
				oldLevel = -1;
			}
			if (enableLevels < 11) GUI.Button(new Rect(600f, 380f, 48f, 48f), buttonLvl10b, "label");
		}
		if (Application.loadedLevel > 1) {
			// Returning to the menu leaves oldLevel at the level's index until the next pick
			// resets it.
			if (GUI.Button(new Rect(730f, 10f, 100f, 50f), buttonMenu1, "label")) Application.LoadLevel(1);
			// Restart keeps oldLevel equal to the reloaded index, so Update neither spawns music
			// again nor resubmits the stat.
			if (GUI.Button(new Rect(640f, 10f, 100f, 50f), buttonRestart, "label")) Application.LoadLevel(Application.loadedLevel);
		}
	}

	public virtual void Main() {
	}
}
