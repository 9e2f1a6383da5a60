using System;
using Boo.Lang.Runtime;

[Serializable]
public class AudioManager : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform Audio1;
	public UnityEngine.Transform Audio2;
	public UnityEngine.Transform Audio3;
	public virtual void Awake()
	{
		UnityEngine.Object.DontDestroyOnLoad(this.transform.gameObject);
	}
	public virtual void Update()
	{
		// Kept across loads from Awake; outside level 2, Audio2's object is destroyed while it is there.
		if (UnityEngine.Application.loadedLevel != 2)
		{
			UnityEngine.MonoBehaviour.print("NOT2");
			if (this.Audio2)
			{
				UnityEngine.Object.Destroy(this.Audio2.gameObject);
			}
		}
	}
}
