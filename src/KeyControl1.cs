/*
 * Moves the object 0.2 units left or right along local X for each arrow key press, logging each
 * one.
 */
using System;

[Serializable]
public class KeyControl1 : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		// GetKeyDown is true only on the frame of the press, so holding a key moves the object
		// once.
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.LeftArrow))
		{
			this.transform.Translate(-0.2f, 0f, 0f);
			UnityEngine.MonoBehaviour.print("left arrow");
		}
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.RightArrow))
		{
			this.transform.Translate(0.2f, 0f, 0f);
			UnityEngine.MonoBehaviour.print("right arrow");
		}
	}
}
