using System;

[Serializable]
public class Label1 : UnityEngine.MonoBehaviour
{
	public virtual void OnGUI()
	{
		UnityEngine.GUI.Label(new UnityEngine.Rect((float)(25), (float)(25), (float)(100), (float)(30)), "Level 1");
		// Restart loads scene 0 rather than reloading the current level.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(670), (float)(25), (float)(100), (float)(30)), "RESTART"))
		{
			UnityEngine.Application.LoadLevel(0);
		}
	}
}
