/*
 * Each mouse click on its collider logs and moves the object one unit along local X.
 */
using System;

[Serializable]
public class ButtonScr1 : UnityEngine.MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		UnityEngine.MonoBehaviour.print("MOUSE");
		this.transform.Translate(1f, 0f, 0f);
	}
}
