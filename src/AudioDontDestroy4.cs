using System;

[Serializable]
public class AudioDontDestroy4 : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		// Runs every frame: kept across scene loads while level 4 is loaded, destroyed under any
		// other level.
		if (UnityEngine.Application.loadedLevel != 4)
		{
			UnityEngine.Object.Destroy(((UnityEngine.Component)((UnityEngine.Component)this).transform).gameObject);
		}
		if (UnityEngine.Application.loadedLevel == 4)
		{
			UnityEngine.Object.DontDestroyOnLoad(((UnityEngine.Component)((UnityEngine.Component)this).transform).gameObject);
		}
	}
}
