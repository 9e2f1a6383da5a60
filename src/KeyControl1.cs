using System;

[Serializable]
public class KeyControl1 : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		// GetKeyDown fires once per press, so each press moves 0.2 units; holding does not repeat.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.LeftArrow))
		{
			((UnityEngine.Component)this).transform.Translate(-0.2f, ((float)0), ((float)0));
			UnityEngine.MonoBehaviour.print(((object)"left arrow"));
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.RightArrow))
		{
			((UnityEngine.Component)this).transform.Translate(0.2f, ((float)0), ((float)0));
			UnityEngine.MonoBehaviour.print(((object)"right arrow"));
		}
	}
}
