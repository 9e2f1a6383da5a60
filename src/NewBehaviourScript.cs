/*
 * Draws aTexture as a picture and as two buttons, one in the label style so it has no button
 * frame; clicking either one loads scene 0.
 */
using System;

[Serializable]
public class NewBehaviourScript : UnityEngine.MonoBehaviour
{
	public UnityEngine.Texture aTexture;
	public virtual void OnGUI()
	{
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(50f, 80f, 100f, 60f), this.aTexture);
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(670f, 25f, 50f, 50f), this.aTexture, "label"))
		{
			UnityEngine.Application.LoadLevel(0);
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(670f, 85f, 50f, 50f), this.aTexture))
		{
			UnityEngine.Application.LoadLevel(0);
		}
	}
}
