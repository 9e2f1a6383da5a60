using System;

[Serializable]
public class AudioDontDestroy1 : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		// Runs every frame: kept across scene loads while level 1 is loaded, destroyed under any
		// other level.
		if (UnityEngine.Application.loadedLevel != 1)
		{
			UnityEngine.Object.Destroy(((UnityEngine.Component)((UnityEngine.Component)this).transform).gameObject);
		}
		if (UnityEngine.Application.loadedLevel == 1)
		{
			UnityEngine.Object.DontDestroyOnLoad(((UnityEngine.Component)((UnityEngine.Component)this).transform).gameObject);
		}
	}
}
