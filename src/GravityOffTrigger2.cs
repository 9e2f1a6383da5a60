/*
 * Zero-gravity zone for EnterPlatform1 and RobotDead3: each loses gravity while inside the trigger
 * and gets it back on exit. When EnterPlatform1 enters, drift2 is also set, and from then on
 * Update moves it along local Z.
 */
using System;

[Serializable]
public class GravityOffTrigger2 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject EnterPlatform1;
	public UnityEngine.GameObject RobotDead3;
	public bool drift2;
	public float speed = -0.5f;
	public virtual void Start()
	{
		this.EnterPlatform1 = UnityEngine.GameObject.Find("EnterPlatform1");
		this.RobotDead3 = UnityEngine.GameObject.Find("RobotDead3");
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.transform.name == "EnterPlatform1")
		{
			this.EnterPlatform1.rigidbody.useGravity = false;
			// drift2 is not cleared on exit, so the platform keeps moving after it leaves.
			this.drift2 = true;
		}
		if (other.transform.name == "RobotDead3")
		{
			this.RobotDead3.rigidbody.useGravity = false;
		}
	}
	public virtual void OnTriggerExit(UnityEngine.Collider other)
	{
		if (other.transform.name == "EnterPlatform1")
		{
			this.EnterPlatform1.rigidbody.useGravity = true;
		}
		if (other.transform.name == "RobotDead3")
		{
			this.RobotDead3.rigidbody.useGravity = true;
		}
	}
	public virtual void Update()
	{
		if (this.drift2)
		{
			// With speed -0.5 it moves 0.5 units per second backward along local Z, the same at
			// any frame rate.
			this.EnterPlatform1.transform.Translate(0f, 0f, this.speed * UnityEngine.Time.deltaTime);
		}
	}
}
