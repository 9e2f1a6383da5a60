/*
 * Draws one texture-only button at 500,380 that loads scene 11.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuScr2 : MonoBehaviour {
	public Texture buttonLvl10;

	public virtual void OnGUI() {
		if (GUI.Button(new Rect(500f, 380f, 48f, 48f), buttonLvl10, "label")) Application.LoadLevel(11);
	}

	public virtual void Main() {
	}
}
