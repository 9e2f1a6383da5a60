/*
 * Draws a Level 1 label and a RESTART button that loads scene index 0 when clicked.
 */
using System;

[Serializable]
public class Label1 : UnityEngine.MonoBehaviour
{
	public virtual void OnGUI()
	{
		UnityEngine.GUI.Label(new UnityEngine.Rect(25f, 25f, 100f, 30f), "Level 1");
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(670f, 25f, 100f, 30f), "RESTART"))
		{
			UnityEngine.Application.LoadLevel(0);
		}
	}
}
