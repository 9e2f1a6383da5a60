/*
 * Every frame, destroys its GameObject unless scene 7 is loaded; in scene 7 it marks it to survive
 * scene loads.
 */
using System;

[Serializable]
public class AudioDontDestroy7 : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		if (UnityEngine.Application.loadedLevel != 7)
		{
			UnityEngine.Object.Destroy(this.transform.gameObject);
		}
		if (UnityEngine.Application.loadedLevel == 7)
		{
			UnityEngine.Object.DontDestroyOnLoad(this.transform.gameObject);
		}
	}
}
