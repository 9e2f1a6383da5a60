using System;

[Serializable]
public class NewBehaviourScript : UnityEngine.MonoBehaviour
{
	public UnityEngine.Texture aTexture;
	public virtual void OnGUI()
	{
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)(50), (float)(80), (float)(100), (float)(60)), this.aTexture);
		// Both buttons use the same texture and load scene 0; the first is drawn in the label
		// style.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(670), (float)(25), (float)(50), (float)(50)), this.aTexture, "label"))
		{
			UnityEngine.Application.LoadLevel(0);
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)(670), (float)(85), (float)(50), (float)(50)), this.aTexture))
		{
			UnityEngine.Application.LoadLevel(0);
		}
	}
}
