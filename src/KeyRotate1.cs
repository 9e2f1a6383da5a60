/*
 * Rotates this object while arrow keys are held: left and right turn it about the Y axis, up and
 * down about the X axis, by speed degrees each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class KeyRotate1 : MonoBehaviour
{
	
	public int speed;
	
	public KeyRotate1()
	{
		// Starts at one degree per frame; a value set in the Inspector replaces it.
		speed = 1;
	}

	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			transform.Rotate(0f,speed,0f);
			print("left arrow");
		}
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.Rotate(0f,-speed,0f);
			print("right arrow");
		}
		if (Input.GetKey(KeyCode.UpArrow))
		{
			transform.Rotate(speed,0f,0f);
			print("up arrow");
		}
		if (Input.GetKey(KeyCode.DownArrow))
		{
			transform.Rotate(-speed,0f,0f);
			print("down arrow");
		}
	}

	public virtual void Main()
	{
	}
}
