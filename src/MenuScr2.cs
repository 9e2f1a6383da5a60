using System;
using UnityEngine;

[Serializable]
public class MenuScr2 : MonoBehaviour {
	public Texture buttonLvl10;

	public MenuScr2() {
	}
	public virtual void OnGUI() {
		// Level 10 is scene 11. buttonLvl10 is not loaded here, so it must be assigned in the
		// inspector.
		if (GUI.Button(new Rect((float)500, (float)380, (float)48, (float)48), buttonLvl10, "label")) Application.LoadLevel(11);
	}

	public virtual void Main() {
	}
}
