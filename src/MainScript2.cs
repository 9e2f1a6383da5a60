/*
 * Keeps one controller alive across scenes to run scene flow and music. In scene 0, a frame
 * countdown loads the menu in scene 1, whose ten texture buttons load scenes 2 to 11; every later
 * scene gets Menu and Restart buttons. Start loads all button textures from Resources by name,
 * replacing any Inspector values. Update also handles music, spawning the prefab for scene 2 or
 * scene 3 once and using oldLevel to remember which scene already has it.
 */
using System;
using UnityEngine;

[Serializable]
public class MainScript2 : MonoBehaviour
{
	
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
	
	public Texture buttonMenu1;
	
	public Texture buttonRestart;
	
	public Transform AudioLvl1;
	
	public Transform AudioLvl2;
	
	public Transform AudioLvl3;
	
	public MainScript2()
	{
		// -1 matches no scene index, so the first music check in scene 2 or 3 spawns its prefab.
		oldLevel = -1;
	}

	public virtual void Awake()
	{
		DontDestroyOnLoad(transform.gameObject);
		// The countdown is 200 frames, so how long the splash lasts depends on frame rate.
		delay = 200;
	}

	public virtual void Start()
	{
		// Each asset must sit in a Resources folder under exactly this name; Resources.Load
		// returns null when none is found.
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

	public virtual void Update()
	{
		if (Application.loadedLevel == 0)
		{
			delay = delay - 1;
			if (delay == 0)
			{
				Application.LoadLevel(1);
			}
		}
		// Back on the menu, oldLevel returns to its start value, so the level picked next spawns its music.
		if (Application.loadedLevel == 1)
		{
			oldLevel = -1;
		}
		// Raised to one past the current scene and never lowered; for example, reaching scene 4
		// with enableLevels 3 sets it to 5.
		if (enableLevels <= Application.loadedLevel)
		{
			enableLevels = Application.loadedLevel + 1;
		}
		if (Application.loadedLevel == 2)
		{
			// For example, the first frame in scene 2 with oldLevel -1 spawns the music and sets
			// oldLevel to 2, so the next check is already true in that same frame.
			if (oldLevel != Application.loadedLevel)
			{
				Instantiate(AudioLvl2, transform.position, transform.rotation);
				oldLevel = Application.loadedLevel;
			}
			if (oldLevel == Application.loadedLevel)
			{
				DontDestroyOnLoad(AudioLvl2);
			}
		}
		// Scene 3 uses the same once-per-visit guard as scene 2.
		if (Application.loadedLevel == 3 && oldLevel != Application.loadedLevel)
		{
			Instantiate(AudioLvl3, transform.position, transform.rotation);
			oldLevel = Application.loadedLevel;
		}
	}

	public virtual void OnGUI()
	{
		if (Application.loadedLevel == 1)
		{
			// The "label" style draws only the texture, without a normal button frame.
			if (GUI.Button(new Rect(150f,380f,48f,48f), buttonLvl1, "label"))
			{
				Application.LoadLevel(2);
			}
			if (GUI.Button(new Rect(200f,380f,48f,48f), buttonLvl2, "label"))
			{
				Application.LoadLevel(3);
			}
			if (GUI.Button(new Rect(250f,380f,48f,48f), buttonLvl3, "label"))
			{
				Application.LoadLevel(4);
			}
			if (GUI.Button(new Rect(300f,380f,48f,48f), buttonLvl4, "label"))
			{
				Application.LoadLevel(5);
			}
			if (GUI.Button(new Rect(350f,380f,48f,48f), buttonLvl5, "label"))
			{
				Application.LoadLevel(6);
			}
			if (GUI.Button(new Rect(400f,380f,48f,48f), buttonLvl6, "label"))
			{
				Application.LoadLevel(7);
			}
			if (GUI.Button(new Rect(450f,380f,48f,48f), buttonLvl7, "label"))
			{
				Application.LoadLevel(8);
			}
			if (GUI.Button(new Rect(500f,380f,48f,48f), buttonLvl8, "label"))
			{
				Application.LoadLevel(9);
			}
			if (GUI.Button(new Rect(550f,380f,48f,48f), buttonLvl9, "label"))
			{
				Application.LoadLevel(10);
			}
			if (GUI.Button(new Rect(600f,380f,48f,48f), buttonLvl10, "label"))
			{
				Application.LoadLevel(11);
			}
		}
		// Covers every level scene, because scene 0 is the splash and scene 1 the menu.
		if (Application.loadedLevel > 1)
		{
			if (GUI.Button(new Rect(730f,10f,100f,50f), buttonMenu1, "label"))
			{
				Application.LoadLevel(1);
			}
			if (GUI.Button(new Rect(640f,10f,100f,50f), buttonRestart, "label"))
			{
				// Reloading the current index restarts the level; oldLevel is not reset, so the
				// music check does not spawn a second copy.
				Application.LoadLevel(Application.loadedLevel);
			}
		}
	}

	public virtual void Main()
	{
	}
}
