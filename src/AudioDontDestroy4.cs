/*
 * Every frame, destroys its GameObject unless scene 4 is loaded; in scene 4 it marks it to survive
 * scene loads.
 */
using System;

[Serializable]
public class AudioDontDestroy4 : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		if (UnityEngine.Application.loadedLevel != 4)
		{
			UnityEngine.Object.Destroy(this.transform.gameObject);
		}
		if (UnityEngine.Application.loadedLevel == 4)
		{
			UnityEngine.Object.DontDestroyOnLoad(this.transform.gameObject);
		}
	}
}
