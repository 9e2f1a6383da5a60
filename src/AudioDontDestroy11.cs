/*
 * Every frame, destroys its GameObject unless scene 11 is loaded; in scene 11 it marks it to
 * survive scene loads.
 */
using System;

[Serializable]
public class AudioDontDestroy11 : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		if (UnityEngine.Application.loadedLevel != 11)
		{
			UnityEngine.Object.Destroy(this.transform.gameObject);
		}
		if (UnityEngine.Application.loadedLevel == 11)
		{
			UnityEngine.Object.DontDestroyOnLoad(this.transform.gameObject);
		}
	}
}
