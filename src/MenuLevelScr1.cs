/*
 * Keeps a persistent RESTART text button at the top right that returns to scene 0.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuLevelScr1 : MonoBehaviour {
	public virtual void Awake() {
		UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
	}

	public virtual void OnGUI() {
		if (GUI.Button(new Rect(670f, 20f, 100f, 30f), "RESTART")) Application.LoadLevel(0);
	}

	public virtual void Main() {
	}
}
