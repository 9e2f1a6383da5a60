/*
 * Moves this object while arrow keys are held: left and right step 0.2 units along its local X
 * axis, up and down along local Z, and each key held is logged.
 */
using System;
using UnityEngine;

[Serializable]
public class KeyControl2 : MonoBehaviour
{
	public virtual void Update()
	{
		// Each key is checked separately, so holding two keys applies both moves in the same
		// frame.
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			transform.Translate(-0.2f,0f,0f);
			print("left arrow");
		}
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.Translate(0.2f,0f,0f);
			print("right arrow");
		}
		if (Input.GetKey(KeyCode.UpArrow))
		{
			transform.Translate(0f,0f,0.2f);
			print("up arrow");
		}
		if (Input.GetKey(KeyCode.DownArrow))
		{
			transform.Translate(0f,0f,-0.2f);
			print("down arrow");
		}
	}

	public virtual void Main()
	{
	}
}
