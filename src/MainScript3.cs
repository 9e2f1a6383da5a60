/*
 * Runs a controller that survives scene loads and drives the game's scene flow. It waits 200
 * Update calls on scene 0 before opening scene 1, draws ten level buttons on scene 1 and menu and
 * restart buttons on later scenes, and spawns one music object on each entry into a level scene.
 * Start fills the button textures, Update runs the countdown and the music, and OnGUI turns clicks
 * into scene loads. Update and OnGUI share only the current scene index, while oldLevel records
 * which scene has already had its music spawned.
 */
using System;
using UnityEngine;

[Serializable]
public class MainScript3 : MonoBehaviour {
	/// <summary>
	/// Scene index whose music was spawned last. The value -1 matches no scene index, so the next
	/// level scene always spawns its music.
	/// </summary>
	public int oldLevel = -1;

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

	public Texture buttonMenu1;

	public Texture buttonRestart;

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

	public virtual void Awake() {
		// Keeping this object across loads lets oldLevel and enableLevels carry from scene to
		// scene, and lets its GUI appear in every scene.
		UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
		delay = 200;
	}

	public virtual void Start() {
		// Start overwrites any texture already set on these fields. Each cast expects the named
		// Resources asset to be a texture, and a missing asset leaves the field null.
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
		buttonMenu1 = (Texture)Resources.Load("buttonMenu1");
		buttonRestart = (Texture)Resources.Load("buttonRestart");
	}

	public virtual void Update() {
		if (Application.loadedLevel == 0) {
			// The countdown drops by one per frame, so with 200 the splash lasts 200 frames and
			// its length in seconds depends on frame rate. Once scene 1 is loaded this branch
			// stops running.
			delay = checked(delay - 1);
			if (delay == 0) Application.LoadLevel(1);
		}
		// Back on the menu, oldLevel returns to its start value, so the level picked next spawns its music.
		if (Application.loadedLevel == 1) oldLevel = -1;
		// This keeps enableLevels one past the highest scene index reached. For example, loading
		// scene 5 while it is 3 raises it to 6, and returning to scene 1 leaves it at 6.
		if (enableLevels <= Application.loadedLevel) enableLevels = checked(Application.loadedLevel + 1);
		// Each block fires once per entry into its scene, because afterward oldLevel equals the
		// index and later frames skip it. Example: loading scene 4 with oldLevel -1 spawns Audio4
		// at this object's position and sets oldLevel to 4. Restart reloads the same index, so no
		// second music object spawns.
		if (Application.loadedLevel == 2 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio2, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 3 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio3, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 4 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio4, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 5 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio5, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 6 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio6, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 7 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio7, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 8 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio8, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 9 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio9, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 10 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio10, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
		if (Application.loadedLevel == 11 && oldLevel != Application.loadedLevel) {
			UnityEngine.Object.Instantiate(Audio11, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
	}

	public virtual void OnGUI() {
		// The label style shows only the texture. Button n sits at x = 100 + 50n and loads scene
		// n+1, so button 3 at x 250 loads scene 4.
		if (Application.loadedLevel == 1) {
			if (GUI.Button(new Rect(150f, 380f, 48f, 48f), buttonLvl1, "label")) Application.LoadLevel(2);
			if (GUI.Button(new Rect(200f, 380f, 48f, 48f), buttonLvl2, "label")) Application.LoadLevel(3);
			if (GUI.Button(new Rect(250f, 380f, 48f, 48f), buttonLvl3, "label")) Application.LoadLevel(4);
			if (GUI.Button(new Rect(300f, 380f, 48f, 48f), buttonLvl4, "label")) Application.LoadLevel(5);
			if (GUI.Button(new Rect(350f, 380f, 48f, 48f), buttonLvl5, "label")) Application.LoadLevel(6);
			if (GUI.Button(new Rect(400f, 380f, 48f, 48f), buttonLvl6, "label")) Application.LoadLevel(7);
			if (GUI.Button(new Rect(450f, 380f, 48f, 48f), buttonLvl7, "label")) Application.LoadLevel(8);
			if (GUI.Button(new Rect(500f, 380f, 48f, 48f), buttonLvl8, "label")) Application.LoadLevel(9);
			if (GUI.Button(new Rect(550f, 380f, 48f, 48f), buttonLvl9, "label")) Application.LoadLevel(10);
			if (GUI.Button(new Rect(600f, 380f, 48f, 48f), buttonLvl10, "label")) Application.LoadLevel(11);
		}
		if (Application.loadedLevel > 1) {
			// Loading scene 1 lets Update reset oldLevel there.
			if (GUI.Button(new Rect(730f, 10f, 100f, 50f), buttonMenu1, "label")) Application.LoadLevel(1);
			// Reloads the current scene index without changing oldLevel.
			if (GUI.Button(new Rect(640f, 10f, 100f, 50f), buttonRestart, "label")) Application.LoadLevel(Application.loadedLevel);
		}
	}

	public virtual void Main() {
	}
}
