/*
 * Every frame, destroys its GameObject unless scene 12 is loaded; in scene 12 it marks it to
 * survive scene loads.
 */
using System;

[Serializable]
public class AudioDontDestroy12 : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		if (UnityEngine.Application.loadedLevel != 12)
		{
			UnityEngine.Object.Destroy(this.transform.gameObject);
		}
		if (UnityEngine.Application.loadedLevel == 12)
		{
			UnityEngine.Object.DontDestroyOnLoad(this.transform.gameObject);
		}
	}
}
