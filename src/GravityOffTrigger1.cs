/*
 * Makes a zero-gravity zone for Box1: entry turns off its gravity and sets drift1, exit turns
 * gravity back on, and Update moves Box1 while drift1 is set and Ballast is not.
 */
using System;

[Serializable]
public class GravityOffTrigger1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Box1;
	public bool drift1;
	public float speed = -0.8f;
	public bool Ballast;
	public virtual void Start()
	{
		this.Box1 = UnityEngine.GameObject.Find("Box1");
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.transform.name == "Box1")
		{
			this.Box1.rigidbody.useGravity = false;
			// Nothing here clears drift1, so Box1 keeps drifting after it leaves until
			// BallastTrigger sets Ballast.
			this.drift1 = true;
		}
	}
	public virtual void OnTriggerExit(UnityEngine.Collider other)
	{
		if (other.transform.name == "Box1")
		{
			this.Box1.rigidbody.useGravity = true;
		}
	}
	public virtual void Update()
	{
		if (this.drift1 && !this.Ballast)
		{
			this.Box1.transform.Translate(this.speed * UnityEngine.Time.deltaTime, 0f, this.speed * UnityEngine.Time.deltaTime);
		}
	}
}
