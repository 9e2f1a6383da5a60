using System;

[Serializable]
public class ButtonScr1 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Each call shifts this object one unit along its local x axis.
	/// </summary>
	public virtual void OnMouseDown()
	{
		UnityEngine.MonoBehaviour.print(((object)"MOUSE"));
		((UnityEngine.Component)this).transform.Translate(((float)1), ((float)0), ((float)0));
	}
}
