using System;

[Serializable]
public class AudioDontDestroy10 : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		// Runs every frame: kept across scene loads while level 10 is loaded, destroyed under any
		// other level.
		if (UnityEngine.Application.loadedLevel != 10)
		{
			UnityEngine.Object.Destroy(((UnityEngine.Component)((UnityEngine.Component)this).transform).gameObject);
		}
		if (UnityEngine.Application.loadedLevel == 10)
		{
			UnityEngine.Object.DontDestroyOnLoad(((UnityEngine.Component)((UnityEngine.Component)this).transform).gameObject);
		}
	}
}
