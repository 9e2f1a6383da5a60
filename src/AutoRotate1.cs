/*
 * Spins its object about local Z by speed degrees every frame, except while Space is held.
 */
using System;

[Serializable]
public class AutoRotate1 : UnityEngine.MonoBehaviour
{
	public int speed = 1;
	public virtual void Update()
	{
		if (!UnityEngine.Input.GetKey(UnityEngine.KeyCode.Space))
		{
			this.transform.Rotate(0f, 0f, this.speed);
		}
	}
}
