/*
 * Runs a persistent menu controller without music or locking. It counts 200 frames on scene 0 and
 * then loads scene 1, draws ten level buttons on scene 1 and menu and restart buttons on later
 * scenes, and keeps enableLevels one past the highest scene index reached.
 */
using System;
using UnityEngine;

/// <summary>
/// ExecuteInEditMode lets Awake, Update and OnGUI also run in the editor, outside play mode.
/// </summary>
[Serializable]
[ExecuteInEditMode]
public class MenuScr1 : MonoBehaviour {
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

	public virtual void Awake() {
		UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
		delay = 200;
	}

	/// <summary>
	/// Scene 1 loads after 200 frames on scene 0.
	/// </summary>
	public virtual void Update() {
		if (Application.loadedLevel == 0) {
			delay = checked(delay - 1);
			if (delay == 0) Application.LoadLevel(1);
		}
		// Writes delay to the log on every frame.
		print(delay);
		// For example, loading scene 7 while enableLevels is 5 raises it to 8.
		if (enableLevels <= Application.loadedLevel) enableLevels = checked(Application.loadedLevel + 1);
	}

	public virtual void OnGUI() {
		// Button n sits at x = 100 + 50n and loads scene n+1.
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
			if (GUI.Button(new Rect(730f, 10f, 100f, 50f), buttonMenu1, "label")) Application.LoadLevel(1);
			// Reloads the current scene index.
			if (GUI.Button(new Rect(640f, 10f, 100f, 50f), buttonRestart, "label")) Application.LoadLevel(Application.loadedLevel);
		}
	}

	public virtual void Main() {
	}
}
